using System;

namespace GalroNix.Windows.Input.SystemHotKeyServices
{
	/// <summary>
	/// Modifier flags as RegisterHotKey takes them (MOD_ALT, MOD_CONTROL, MOD_SHIFT, MOD_WIN).
	/// </summary>
	[Flags]
	public enum HotKeyModifier
	{
		None = 0,
		Alt = 1,
		Control = 2,
		Shift = 4,
		Win = 8
	}
}
