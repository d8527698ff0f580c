namespace GalroNix.Windows.Input
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// 提供基于控件链的输入手势主机实现。该主机将会自动查找输入门户。
	/// </summary>
	public class ControlChainedInputGestureHost : IInputGestureHost
	{
		public ControlChainedInputGestureHost(Control control)
		{
			Control = control;
		}

		Control control;
		/// <summary>
		/// 获取输入门户。
		/// </summary>
		public Control Control
		{
			get { return control; }
			set
			{
				if (control == value)
					return;
				if (control != null)
				{
					control.ParentChanged -= control_ParentChanged;
				}
				control = value;
				if (control != null)
				{
					Host = FindInputGestureHost(control);
					// A control that is a host itself needs no parent tracking; any other control
					// looks the host up again when its parent changes.
					if (!(control is IInputGestureHost))
						control.ParentChanged += control_ParentChanged;
				}
			}
		}

		void control_ParentChanged(object sender, EventArgs e)
		{
			Host = FindInputGestureHost(control);
		}

		/// <summary>
		/// 查找输入门户。
		/// </summary>
		public static IInputGestureHost FindInputGestureHost(Control control)
		{
			// Starts with the control itself, then walks up the parent chain; null if no ancestor
			// is a host. The control must not be null.
			do
			{
				if (control is IInputGestureHost)
					return control as IInputGestureHost;
				control = control.Parent;
			} while (control != null);
			return null;
		}

		/// <summary>
		/// 获取或设置输入门户。
		/// </summary>
		public IInputGestureHost Host
		{
			get { return host; }
			set
			{
				if (host == value)
					return;
				if (host != null)
				{
					host.InputKeyPressed -= new EventHandler<KeyEventArgs>(host_InputKeyPressed);
				}
				host = value;
				if (host != null)
				{
					host.InputKeyPressed += new EventHandler<KeyEventArgs>(host_InputKeyPressed);
				}
			}
		}
		protected IInputGestureHost host;

		void host_InputKeyPressed(object sender, KeyEventArgs e)
		{
			// Presses already handled by an earlier handler are not passed on.
			if (e.Handled)
				return;
			if (InputKeyPressed != null)
				InputKeyPressed(sender, e);
		}

		/// <summary>
		/// 输入按键被按下后发生。
		/// </summary>
		public event EventHandler<KeyEventArgs> InputKeyPressed;
		
		/// <summary>
		/// 返回是否处于设计模式。
		/// </summary>
		public bool IsDesignMode
		{
			get
			{
				if (host == null)
					return false;
				return host.IsDesignMode;
			}
		}
	}
}
