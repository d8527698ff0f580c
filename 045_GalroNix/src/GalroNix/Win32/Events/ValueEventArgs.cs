/*
 * Event data carrying one integer and one pointer value as public fields.
 */
namespace GalroNix.Win32.Events
{

    using System;

    public class ValueEventArgs : EventArgs
    {
        public int iVal;
        public IntPtr pVal;
    }
}
