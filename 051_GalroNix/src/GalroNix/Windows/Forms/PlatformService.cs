using System;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;

namespace GalroNix.Windows.Forms
{
    public static class PlatformService
    {
        private const uint TPM_RETURNCMD = 0x100;

        /// <summary>
        /// Opens the form's window menu (Restore, Move, Size ...) at a screen point and carries out
        /// the command picked.
        /// </summary>
        public static void ShowSystemMenu(Form form, Point screenLocation)
        {
            IntPtr menu = NativeFunctions.GetSystemMenu(form.Handle, false);
            int command = NativeFunctions.TrackPopupMenu(menu, TPM_RETURNCMD, screenLocation.X, screenLocation.Y, 0, form.Handle, IntPtr.Zero);
            if (command != 0)
                NativeFunctions.SendMessage(form.Handle, NativeFunctions.WM_SYSCOMMAND, command, 0);
        }
    }
}
