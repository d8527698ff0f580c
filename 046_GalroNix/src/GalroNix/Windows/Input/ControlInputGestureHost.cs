using System;
using System.Windows.Forms;

namespace GalroNix.Windows.Input
{
	/// <summary>
	/// Reports the key presses of a control that is not an input gesture host itself.
	/// </summary>
	public class ControlInputGestureHost : IInputGestureHost
	{
		private readonly Control control;

		public ControlInputGestureHost(Control control)
		{
			this.control = control;
			control.KeyDown += control_KeyDown;
		}

		void control_KeyDown(object sender, KeyEventArgs e)
		{
			if (InputKeyPressed != null)
				InputKeyPressed(sender, e);
		}

		public event EventHandler<KeyEventArgs> InputKeyPressed;

		public bool IsDesignMode
		{
			get { return control.Site != null && control.Site.DesignMode; }
		}
	}
}
