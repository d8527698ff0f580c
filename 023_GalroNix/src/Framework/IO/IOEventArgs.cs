using System;

namespace GalroNix.Framework.IO
{
    /// <summary>
    /// Data of an <see cref="IOEventHandler"/> event.
    /// </summary>
    public class IOEventArgs : EventArgs
    {
    }
}
