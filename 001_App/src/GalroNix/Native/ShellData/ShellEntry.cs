/*
 * Sequential-layout record for native interop, whose two strings marshal as inline fixed buffers
 * of 260 and 80 characters.
 */
namespace GalroNix.Native.ShellData
{
	using System;
	using System.Runtime.InteropServices;

	internal struct ShellEntry
	{
		public IntPtr Handle;

		public int Flags;

		public uint Length;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string Path;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
		public string Description;
	}
}
