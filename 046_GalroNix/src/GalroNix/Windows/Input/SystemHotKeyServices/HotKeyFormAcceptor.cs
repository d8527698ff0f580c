using System;
using System.Windows.Forms;

namespace GalroNix.Windows.Input.SystemHotKeyServices
{
	/// <summary>
	/// Receives the hot key messages through the window of a given form.
	/// </summary>
	public class HotKeyFormAcceptor : HotKeyAcceptorBase
	{
		private readonly Form form;
		private readonly NativeWindowWithEvent listener = new NativeWindowWithEvent();

		public HotKeyFormAcceptor(HotKeyManager host, Form form)
			: base(host)
		{
			this.form = form;
			listener.ProcessMessage += listener_ProcessMessage;
			if (form.IsHandleCreated)
				listener.AssignHandle(form.Handle);
			form.HandleCreated += form_HandleCreated;
			form.HandleDestroyed += form_HandleDestroyed;
		}

		private void form_HandleCreated(object sender, EventArgs e)
		{
			listener.AssignHandle(form.Handle);
		}

		private void form_HandleDestroyed(object sender, EventArgs e)
		{
			Exit();
			listener.ReleaseHandle();
		}

		private void listener_ProcessMessage(object sender, ref Message msg, ref bool handled)
		{
			handled = ProcessMessage(msg);
		}

		public override IntPtr FormHandle
		{
			get { return form.Handle; }
		}
	}
}
