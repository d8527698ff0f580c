/*
 * Thin wrapper over the user32 RegisterHotKey and UnregisterHotKey calls, which bind a key plus
 * modifiers to a window handle under an integer id. RegisterGlobalHotKey returns the id on success
 * and 0 on any failure, so callers test for 0 rather than catching exceptions.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GalroNix.Windows.Input.SystemHotKeyServices
{
	/// <summary>
	/// 全局热键相关方法的访问类。
	/// </summary>
	public class  HotKeySetup
	{
		/// <summary>
		/// Same values as the Win32 MOD_ALT, MOD_CONTROL, MOD_SHIFT and MOD_WIN flags.
		/// </summary>
		private const int MOD_ALT = 0x0001;
		private const int MOD_CONTROL = 0x0002;
		private const int MOD_SHIFT = 0x0004;
		private const int MOD_WIN = 0x0008;

		[DllImport("user32", SetLastError=true)]
		private static extern int RegisterHotKey(
			IntPtr hwnd,
			int id,
			int fsModifiers,
			int vk
			);

		[DllImport("user32", SetLastError=true)]
		private static extern int UnregisterHotKey(
			IntPtr hwnd,
			int id
			);

		[DllImport("kernel32", SetLastError=true)]
		private static extern short GlobalAddAtom( string lpString);

		[DllImport("kernel32", SetLastError=true)]
		private static extern short GlobalDeleteAtom( short nAtom);


		/// <summary>
		/// 将指定的热键绑定到按键上。
		/// </summary>
		/// <param name="handle">消息接受的窗体句柄。</param>
		/// <param name="hotkey">按键。</param>
		/// <param name="modifiers">辅助键。</param>
		/// <param name="hotkeyID">热键 ID号。</param>
		/// <returns>操作成功返回ID号， 否则返回0。</returns>
		public static int RegisterGlobalHotKey(IntPtr handle, Keys hotkey, HotKeyModifier modifiers, int hotkeyID)
		{
			try
			{
				// Id 0 and a zero return from RegisterHotKey both throw only to reach the catch,
				// which unregisters the id and returns 0.
				if (hotkeyID == 0)
				{
					throw new System.Exception("Unable to generate unique hotkey ID. Error code: "+Marshal.GetLastWin32Error().ToString());
				}
				if (RegisterHotKey(handle, hotkeyID, (int) modifiers, (int)hotkey) == 0)
				{
					throw new System.Exception("Unable to register hotkey. Error code: "+Marshal.GetLastWin32Error().ToString());
				}
			}
			catch (System.Exception)
			{
				UnregisterGlobalHotKey(handle, hotkeyID);
				return 0;
			}
			return hotkeyID;
		}

		/// <summary>
		/// 将指定的热键与按键解除绑定。
		/// </summary>
		/// <param name="handle">消息接受的窗体句柄。</param>
		/// <param name="hotkeyID">要解除绑定的热键ID。</param>
		public static void UnregisterGlobalHotKey(IntPtr handle, int hotkeyID)
		{
			// Id 0 marks a key that was never registered, so nothing is sent.
			if (hotkeyID != 0)
			{
				UnregisterHotKey(handle, hotkeyID);
				hotkeyID = 0;
			}
		}
	}
}
