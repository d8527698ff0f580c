/*
 * A form adapted to IWindow and IDialogWindow: owners are resolved through OwnerResolver, dialog
 * results become nullable booleans, and RunApp runs the message loop with this form as the main
 * form.
 */
using System;
using System.Windows.Forms;

namespace WindowHosts
{
	public class AppWindow : FormBase, IWindow, IDialogWindow
	{
		public AppWindow()
		{
		}

		void IDialogWindow.Show(object owner)
		{
			Show(OwnerResolver.Resolve(owner));
		}

		bool? IDialogWindow.ShowDialog(object owner)
		{
			IWin32Window ownerWindow = OwnerResolver.Resolve(owner);
			// WinForms rejects a form as its own dialog owner, so such an owner is dropped to
			// null.
			if (ownerWindow == this)
			{
				ownerWindow = null;
			}
			return DialogResults.ToNullableBoolean(ShowDialog(ownerWindow));
		}

		void IWindow.RunApp()
		{
			Application.Run(this);
		}

		event EventHandler IWindow.Closed
		{
			add
			{
				Closed += value;
			}
			remove
			{
				Closed -= value;
			}
		}

		void IDialogWindow.Show()
		{
			base.Show();
		}
	}
}
