using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// Window calls on forms.
    /// </summary>
    public static class Win32FormUtils
    {
        private const uint SWP_NOSIZE = 0x0001;
        private const uint SWP_NOMOVE = 0x0002;
        private const uint SWP_NOZORDER = 0x0004;
        private const uint SWP_NOACTIVATE = 0x0010;
        private const uint SWP_FRAMECHANGED = 0x0020;

        [DllImport("user32.dll")]
        private static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int x, int y, int cx, int cy, uint flags);

        /// <summary>
        /// Makes the window measure and paint its frame again.
        /// </summary>
        public static void NotifyFrameChanged(Form form)
        {
            if (form == null || !form.IsHandleCreated)
                return;
            SetWindowPos(form.Handle, IntPtr.Zero, 0, 0, 0, 0, SWP_NOSIZE | SWP_NOMOVE | SWP_NOZORDER | SWP_NOACTIVATE | SWP_FRAMECHANGED);
        }
    }
}
