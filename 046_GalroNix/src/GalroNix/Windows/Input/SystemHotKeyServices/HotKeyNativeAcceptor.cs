/*
 * Receives system hot-key messages through a hidden native window, passing each message to the
 * base class's ProcessMessage.
 */
using System;
using System.Windows.Forms;

namespace GalroNix.Windows.Input.SystemHotKeyServices
{
	public class HotKeyNativeAcceptor : HotKeyAcceptorBase
	{
		public HotKeyNativeAcceptor(HotKeyManager host)
		: base(host)
		{
			internalMessageForm = new DummyWindowWithEvent();
			internalMessageForm.ProcessMessage += internalMessageForm_ProcessMessage;
			// On application exit the acceptor calls Exit.
			Application.ApplicationExit += new EventHandler(Application_ApplicationExit);
		}

		private void Application_ApplicationExit(object sender, EventArgs e)
		{
			this.Exit();
		}

		private void internalMessageForm_ProcessMessage(object Sender, ref Message msg, ref bool Handled)
		{
			// The base result decides whether the window skips its default handling of the
			// message.
			Handled = ProcessMessage(msg);
		}

		protected DummyWindowWithEvent internalMessageForm;
		
		public override IntPtr FormHandle
		{
			get { return internalMessageForm.Handle; }
		}
	}
}
