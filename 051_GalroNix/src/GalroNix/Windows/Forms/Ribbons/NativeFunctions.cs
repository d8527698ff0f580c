/*
 * Win32 user32 imports for sending a window message, getting a window's system menu and tracking a
 * popup menu, plus the WM_SYSCOMMAND message id for use with SendMessage.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
	 static class NativeFunctions
	 {
		  public const int WM_SYSCOMMAND = 0x112;

		  [DllImport("user32", CharSet = CharSet.Auto)]
		  public extern static int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

		  [DllImport("user32.dll")]
		  public static extern int TrackPopupMenu(IntPtr hMenu, uint uFlags, int x, int y,
				int nReserved, IntPtr hWnd, IntPtr prcRect);

		  [DllImport("user32.dll")]
		  public static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);
	 }
}
