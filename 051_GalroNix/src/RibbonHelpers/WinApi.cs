using System;
using System.Runtime.InteropServices;

namespace RibbonHelpers
{
    /// <summary>
    /// The desktop window manager calls the ribbon uses for glass frames.
    /// </summary>
    public static class WinApi
    {
        [StructLayout(LayoutKind.Sequential)]
        public struct MARGINS
        {
            public int cxLeftWidth;
            public int cxRightWidth;
            public int cyTopHeight;
            public int cyBottomHeight;

            public MARGINS(int left, int right, int top, int bottom)
            {
                cxLeftWidth = left;
                cxRightWidth = right;
                cyTopHeight = top;
                cyBottomHeight = bottom;
            }
        }

        [DllImport("dwmapi.dll")]
        public static extern int DwmExtendFrameIntoClientArea(IntPtr hWnd, ref MARGINS pMarInset);

        [DllImport("dwmapi.dll")]
        private static extern int DwmIsCompositionEnabled(out bool enabled);

        /// <summary>
        /// Glass needs Windows Vista or later with desktop composition on.
        /// </summary>
        public static bool IsGlassEnabled
        {
            get
            {
                if (Environment.OSVersion.Platform != PlatformID.Win32NT || Environment.OSVersion.Version.Major < 6)
                    return false;
                bool enabled;
                DwmIsCompositionEnabled(out enabled);
                return enabled;
            }
        }
    }
}
