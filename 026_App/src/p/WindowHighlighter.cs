using System;
using System.Drawing;
using System.Windows.Forms;
using k;

namespace p
{
	/// <summary>
	/// Marks the window found by the picker with a frame drawn in inverted colours on the screen;
	/// drawing the same frame again takes it away.
	/// </summary>
	internal static class WindowHighlighter
	{
		private static IntPtr highlighted;
		private static Rectangle frame;

		/// <summary>
		/// Frames the window; a window that is already framed keeps its frame.
		/// </summary>
		public static void RefreshFinded(IntPtr hwnd)
		{
			if (hwnd == highlighted) return;
			Win32.RECT rect = new Win32.RECT();
			Win32.GetWindowRect(hwnd, ref rect);
			frame = Rectangle.FromLTRB(rect.left, rect.top, rect.right, rect.bottom);
			ControlPaint.DrawReversibleFrame(frame, Color.White, FrameStyle.Thick);
			highlighted = hwnd;
		}

		/// <summary>
		/// Takes the frame off the window, if it has one.
		/// </summary>
		public static void Refresh(IntPtr hwnd)
		{
			if (hwnd == IntPtr.Zero || hwnd != highlighted) return;
			ControlPaint.DrawReversibleFrame(frame, Color.White, FrameStyle.Thick);
			highlighted = IntPtr.Zero;
		}
	}
}
