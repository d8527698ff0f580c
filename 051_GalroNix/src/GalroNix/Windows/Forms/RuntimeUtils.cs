using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// Holds back a window's drawing while it is rearranged; what the running framework needs.
    /// </summary>
    public static class RuntimeUtils
    {
        /// <summary>
        /// The .NET Framework merges a maximized MDI child's window buttons into the main menu strip;
        /// a hidden strip keeps them out of sight. Mono draws no such buttons.
        /// </summary>
        public static bool NeedNoopMdiFormMainMenu
        {
            get { return Type.GetType("Mono.Runtime") == null; }
        }

        [DllImport("user32.dll")]
        private static extern bool LockWindowUpdate(IntPtr hWndLock);

        /// <summary>
        /// Stops the control's window from drawing until UnlockWindowUpdate; one window at a time.
        /// </summary>
        public static void LockWindowUpdate(Control control)
        {
            if (control != null && control.IsHandleCreated)
                LockWindowUpdate(control.Handle);
        }

        public static void UnlockWindowUpdate(Control control)
        {
            LockWindowUpdate(IntPtr.Zero);
        }
    }
}
