/*
 * Native window that raises an event for every message, with a variant that creates its own window
 * handle in its constructor.
 */
using System;
using System.Windows.Forms;

namespace GalroNix.Windows.Input.SystemHotKeyServices
{
	/// <summary>
	/// 本地窗体类，用于接收系统消息.
	/// </summary>
	public class NativeWindowWithEvent : NativeWindow
	{
		public event MessageEventHandler ProcessMessage;
		
		protected override void WndProc(ref Message m)
		{
			// A subscriber that sets handled to true stops the default window procedure; with no
			// subscriber or handled false the message goes to base.WndProc.
			if (ProcessMessage != null)
			{
				var handled = false;
				ProcessMessage(this, ref m, ref handled);
				if (!handled)
					base.WndProc(ref m);
			}
			else
			{
				base.WndProc(ref m);
			}
		}
	}


	public class DummyWindowWithEvent : NativeWindowWithEvent, IDisposable
	{
		public DummyWindowWithEvent()
		: base()
		{
			CreateParams cp = new CreateParams();
			// An empty CreateParams makes a window with default settings, used only for receiving
			// messages.
			CreateHandle(cp);
		}

		public void Dispose()
		{
			// Destroys the handle only if one exists.
			if (Handle != IntPtr.Zero)
				DestroyHandle();
		}
	}
}
