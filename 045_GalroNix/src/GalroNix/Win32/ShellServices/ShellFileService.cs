using System;
using System.Runtime.InteropServices;

namespace GalroNix.Win32.ShellServices
{
	/// <summary>
	/// The shell's file dialogs.
	/// </summary>
	public static class ShellFileService
	{
		/// <summary>
		/// Opens the shell's properties sheet of the file.
		/// </summary>
		public static void ShowFileProperties(string file)
		{
			var info = new SHELLEXECUTEINFO();
			info.cbSize = Marshal.SizeOf(info);
			info.fMask = SEE_MASK_INVOKEIDLIST;
			info.lpVerb = "properties";
			info.lpFile = file;
			info.nShow = SW_SHOW;
			ShellExecuteEx(ref info);
		}

		const uint SEE_MASK_INVOKEIDLIST = 0x0000000C;
		const int SW_SHOW = 5;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		struct SHELLEXECUTEINFO
		{
			public int cbSize;
			public uint fMask;
			public IntPtr hwnd;
			public string lpVerb;
			public string lpFile;
			public string lpParameters;
			public string lpDirectory;
			public int nShow;
			public IntPtr hInstApp;
			public IntPtr lpIDList;
			public string lpClass;
			public IntPtr hkeyClass;
			public uint dwHotKey;
			public IntPtr hIcon;
			public IntPtr hProcess;
		}

		[DllImport("shell32.dll", CharSet = CharSet.Unicode, EntryPoint = "ShellExecuteExW", SetLastError = true)]
		static extern bool ShellExecuteEx(ref SHELLEXECUTEINFO lpExecInfo);
	}
}
