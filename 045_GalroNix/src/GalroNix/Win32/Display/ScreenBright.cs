namespace GalroNix.Win32
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Reads and sets the brightness of the primary display through its monitor controls.
    /// A display that cannot change brightness has no levels.
    /// </summary>
    public static class ScreenBright
    {
        private const int MONITOR_DEFAULTTOPRIMARY = 1;

        /// <summary>The levels the display supports, lowest first; empty when it has none.</summary>
        public static byte[] GetBrightnessLevels()
        {
            uint min, current, max;
            if (!GetBrightness(out min, out current, out max))
            {
                return new byte[0];
            }
            byte[] levels = new byte[max - min + 1];
            for (int i = 0; i < levels.Length; i++)
            {
                levels[i] = (byte)(min + i);
            }
            return levels;
        }

        /// <summary>The index of the current level in <see cref="GetBrightnessLevels"/>.</summary>
        public static int GetBrightnessLevel()
        {
            uint min, current, max;
            return GetBrightness(out min, out current, out max) ? (int)(current - min) : 0;
        }

        public static void SetBrightness(byte level)
        {
            WithMonitor(monitor => SetMonitorBrightness(monitor, level));
        }

        private static bool GetBrightness(out uint min, out uint current, out uint max)
        {
            uint a = 0, b = 0, c = 0;
            bool done = WithMonitor(monitor => GetMonitorBrightness(monitor, out a, out b, out c));
            min = a;
            current = b;
            max = c;
            return done;
        }

        private static bool WithMonitor(Func<IntPtr, bool> action)
        {
            IntPtr hMonitor = MonitorFromWindow(IntPtr.Zero, MONITOR_DEFAULTTOPRIMARY);
            uint count;
            if (!GetNumberOfPhysicalMonitorsFromHMONITOR(hMonitor, out count) || count == 0)
            {
                return false;
            }
            PHYSICAL_MONITOR[] monitors = new PHYSICAL_MONITOR[count];
            if (!GetPhysicalMonitorsFromHMONITOR(hMonitor, count, monitors))
            {
                return false;
            }
            try
            {
                return action(monitors[0].hPhysicalMonitor);
            }
            finally
            {
                DestroyPhysicalMonitors(count, monitors);
            }
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct PHYSICAL_MONITOR
        {
            public IntPtr hPhysicalMonitor;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string szPhysicalMonitorDescription;
        }

        [DllImport("user32.dll")]
        private static extern IntPtr MonitorFromWindow(IntPtr hwnd, int dwFlags);

        [DllImport("dxva2.dll")]
        private static extern bool GetNumberOfPhysicalMonitorsFromHMONITOR(IntPtr hMonitor, out uint pdwNumberOfPhysicalMonitors);

        [DllImport("dxva2.dll")]
        private static extern bool GetPhysicalMonitorsFromHMONITOR(IntPtr hMonitor, uint dwPhysicalMonitorArraySize, [Out] PHYSICAL_MONITOR[] pPhysicalMonitorArray);

        [DllImport("dxva2.dll")]
        private static extern bool DestroyPhysicalMonitors(uint dwPhysicalMonitorArraySize, PHYSICAL_MONITOR[] pPhysicalMonitorArray);

        [DllImport("dxva2.dll")]
        private static extern bool GetMonitorBrightness(IntPtr hMonitor, out uint pdwMinimumBrightness, out uint pdwCurrentBrightness, out uint pdwMaximumBrightness);

        [DllImport("dxva2.dll")]
        private static extern bool SetMonitorBrightness(IntPtr hMonitor, uint dwNewBrightness);
    }
}
