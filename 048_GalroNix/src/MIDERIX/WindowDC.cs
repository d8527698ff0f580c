/*
 * Holds the device context Win32.GetWindowDC returns for a window handle, released through
 * Win32.ReleaseDC on Dispose.
 */
using System;

namespace MIDERIX
{
    /// <summary>
    /// 表示一个Win32窗口的设备上下文
    /// </summary>
    public class WindowDC : IDisposable
    {
        public IntPtr WindowHandle;
		public IntPtr DCHandle;
        public WindowDC(IntPtr windowHandle)
        {
            this.DCHandle = MIDERIX.Win32.GetWindowDC((IntPtr)windowHandle);
            this.WindowHandle = windowHandle;
        }

        public void Dispose()
        {
            if (DCHandle == IntPtr.Zero)
                return;

            Win32.ReleaseDC((IntPtr)this.WindowHandle, DCHandle);
            // Zeroing DCHandle makes any later Dispose return early instead of releasing twice.
            DCHandle = IntPtr.Zero;
            WindowHandle = IntPtr.Zero;
        }
    }
}
