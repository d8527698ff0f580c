using System.Windows.Forms;

namespace GalroNix.Windows.Input
{
	/// <summary>
	/// Mouse actions; each double click is four above its single click.
	/// </summary>
	public enum MouseAction
	{
		None,
		LeftClick,
		RightClick,
		MiddleClick,
		WheelClick,
		LeftDoubleClick,
		RightDoubleClick,
		MiddleDoubleClick
	}

	/// <summary>
	/// A mouse action together with the modifier keys held.
	/// </summary>
	public class MouseGesture
	{
		public MouseGesture(MouseAction action, Keys modifiers)
		{
			MouseAction = action;
			Modifiers = modifiers;
		}

		public MouseAction MouseAction { get; private set; }

		public Keys Modifiers { get; private set; }

		public bool Matches(MouseGesture gesture)
		{
			return gesture != null && gesture.MouseAction == MouseAction && gesture.Modifiers == Modifiers;
		}
	}
}
