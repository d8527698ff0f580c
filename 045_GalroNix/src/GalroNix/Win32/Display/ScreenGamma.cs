namespace GalroNix.Win32
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Reads and sets the gamma of the primary display through its gamma ramp. The level runs from
    /// 1 to 256: entry i of the ramp is i * (level + 128), so 128 is the linear ramp.
    /// </summary>
    public static class ScreenGamma
    {
        public static int GetGamma()
        {
            RAMP ramp = new RAMP();
            IntPtr hdc = GetDC(IntPtr.Zero);
            try
            {
                GetDeviceGammaRamp(hdc, ref ramp);
            }
            finally
            {
                ReleaseDC(IntPtr.Zero, hdc);
            }
            return Math.Max(1, Math.Min(256, ramp.Red[1] - 128));
        }

        public static void SetGamma(int gamma)
        {
            RAMP ramp = new RAMP();
            ramp.Red = new ushort[256];
            ramp.Green = new ushort[256];
            ramp.Blue = new ushort[256];
            for (int i = 0; i < 256; i++)
            {
                ramp.Red[i] = ramp.Green[i] = ramp.Blue[i] = (ushort)Math.Min(65535, i * (gamma + 128));
            }
            IntPtr hdc = GetDC(IntPtr.Zero);
            try
            {
                SetDeviceGammaRamp(hdc, ref ramp);
            }
            finally
            {
                ReleaseDC(IntPtr.Zero, hdc);
            }
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct RAMP
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public ushort[] Red;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public ushort[] Green;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public ushort[] Blue;
        }

        [DllImport("user32.dll")]
        private static extern IntPtr GetDC(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        [DllImport("gdi32.dll")]
        private static extern bool GetDeviceGammaRamp(IntPtr hDC, ref RAMP lpRamp);

        [DllImport("gdi32.dll")]
        private static extern bool SetDeviceGammaRamp(IntPtr hDC, ref RAMP lpRamp);
    }
}
