/*
 * Adapts WinForms controls and forms to IViewAdapter. The control adapter forwards focus, z-order,
 * repaint, hide, bounds and visibility to the wrapped control, and exposes it as the
 * ISynchronizeInvoke for cross-thread calls. Its DialogResult and Cursor are stored values only,
 * and Activate does nothing. The form adapter subscribes to FormClosed in its constructor to raise
 * Closed, and maps DialogResult and Activate onto the Form.
 */
namespace GalroNix.Windows.Views
{
	using System;

	using System.Windows.Forms;
	using System.ComponentModel;
	using GalroNix.Windows.Forms.Views;

	public class WinFormControlViewAdapter : IViewAdapter
	{
		public Control View;
		public WinFormControlViewAdapter(Control view)
		{
			View = view;
		}

		#region IViewAdapter Members

		public void Focus()
		{
			View.Focus();
		}
		public void BringToFront()
		{
			View.BringToFront();
		}
		public void Update()
		{
			View.Update();
		}

		/// <summary>
		/// Closed fires only through this method; the form adapter calls it from FormClosed.
		/// </summary>
		protected void RaiseClosed()
		{
			if (closed != null)
				closed(this, EventArgs.Empty);
		}

		private event EventHandler closed;
		public virtual event EventHandler Closed
		{
			add { closed+= value; }
			remove { closed-= value; }
		}

		public System.Drawing.Rectangle Bounds
		{
			get 
			{
				return View.Bounds;  
			}
		}

		public void Hide()
		{
			View.Hide();
		}
		public virtual bool? DialogResult
		{
			get;
			set;
		}

		public bool Visible
		{
			get
			{
				return View.Visible;
			}
		}

		public virtual void Activate()
		{}


		public System.Windows.Forms.Cursor Cursor
		{
			get;
			set;
		}

		public ISynchronizeInvoke SynchronizeInvoke
		{
			get { return View; }
		}

		#endregion
	}

	public class WinFormFormViewAdapter : WinFormControlViewAdapter
	{
		public WinFormFormViewAdapter(Form view)
			: base(view)
		{
			// Subscribed once at construction, so every FormClosed of the wrapped form raises
			// Closed.
			view.FormClosed += new FormClosedEventHandler(view_FormClosed);
		}


		void view_FormClosed(object sender, FormClosedEventArgs e)
		{
			RaiseClosed();
		}

		/// <summary>
		/// Hides the inherited public View field and returns it as a Form via as.
		/// </summary>
		public Form View
		{
			get
			{
				return base.View as Form;
			}
		}

		public override bool? DialogResult
		{
			get
			{
				// The value is read from the form, so a result with no mapping, such as Retry,
				// makes this getter throw NotSupportedException.
				return WinFormViewModelUtils.GetBoolDialogResult(View.DialogResult);
			}
			set
			{
				// A null value stores Ignore, which the getter turns back into null.
				View.DialogResult = WinFormViewModelUtils.GetWinFormDialogResult(value);
			}
		}

		public override void Activate()
		{
			View.Activate();
		}
	}
}
