using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace k
{
	/// <summary>
	/// The window calls of the window picker: which top-level window lies under a point, its class
	/// name, caption and bounds (user32), and the mouse capture of the picker's own form.
	/// </summary>
	internal static class Win32
	{
		public struct RECT
		{
			public int left;
			public int top;
			public int right;
			public int bottom;
		}

		[StructLayout(LayoutKind.Sequential)]
		private struct POINT
		{
			public int x;
			public int y;
		}

		private const uint GA_ROOT = 2;

		[DllImport("user32.dll", EntryPoint = "GetClassNameA", CharSet = CharSet.Ansi)]
		public static extern int GetClassName(IntPtr hWnd, StringBuilder lpClassName, int nMaxCount);

		[DllImport("user32.dll", EntryPoint = "GetWindowTextA", CharSet = CharSet.Ansi)]
		public static extern int GetWindowTextA(IntPtr hWnd, StringBuilder lpString, int nMaxCount);

		[DllImport("user32.dll", EntryPoint = "GetWindowRect")]
		public static extern bool GetWindowRect(IntPtr hWnd, ref RECT lpRect);

		[DllImport("user32.dll", EntryPoint = "WindowFromPoint")]
		private static extern IntPtr WindowFromPoint(POINT point);

		[DllImport("user32.dll", EntryPoint = "GetAncestor")]
		private static extern IntPtr GetAncestor(IntPtr hWnd, uint flags);

		/// <summary>
		/// The top-level window under the point (screen coordinates); zero over the desktop.
		/// </summary>
		public static IntPtr GetRootWindow(Point point)
		{
			POINT pt = new POINT { x = point.X, y = point.Y };
			return GetAncestor(WindowFromPoint(pt), GA_ROOT);
		}

		/// <summary>
		/// The window that holds the mouse capture, set by SetCapture.
		/// </summary>
		private static Control captured;

		/// <summary>
		/// Sends the mouse input to the window (one of this program's) wherever the pointer goes,
		/// until ReleaseCapture; Windows Forms asks the windowing system for the capture.
		/// </summary>
		public static void SetCapture(IntPtr hWnd)
		{
			captured = Control.FromHandle(hWnd);
			if (captured != null)
				captured.Capture = true;
		}

		public static void ReleaseCapture()
		{
			if (captured != null)
				captured.Capture = false;
			captured = null;
		}
	}
}
