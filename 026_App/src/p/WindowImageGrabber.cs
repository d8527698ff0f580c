using System;
using System.Drawing;
using GalroNix.Windows.Forms;
using k;

namespace p
{
	/// <summary>
	/// Takes the picture of a window as it shows on the screen.
	/// </summary>
	internal static class WindowImageGrabber
	{
		public static Image GetWindowImage(IntPtr hwnd)
		{
			Win32.RECT rect = new Win32.RECT();
			Win32.GetWindowRect(hwnd, ref rect);
			return ScreenUtils.CaptureScreen(Rectangle.FromLTRB(rect.left, rect.top, rect.right, rect.bottom));
		}
	}
}
