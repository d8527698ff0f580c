using System;

namespace GalroNix.Foundation.ViewManagement
{
	/// <summary>
	/// The bits of DragEventArgs.KeyState: mouse buttons and modifier keys held.
	/// </summary>
	[Flags]
	public enum KeyPushed
	{
		LeftMouse = 1,
		RightMouse = 2,
		ShiftKey = 4,
		CtrlKey = 8,
		MiddleMouse = 16,
		AltKey = 32
	}
}
