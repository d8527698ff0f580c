using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace App.ViewWrappers
{
	/// <summary>
	/// Adapts the window interface to <see cref="System.Windows.Forms.Control" />.
	/// </summary>
	public partial class WindowWrapper : __n3705fac9ce37eb4f376206ea.IWindowBase
	{
		/// <summary>
		/// Closed is kept in a private field so subclasses can raise it through RaiseClosed.
		/// </summary>
		private event EventHandler closedHandler;
		private bool? dialogResultValue;
		private Cursor cursorValue;

		/// <summary>
		/// Creates window wrapper.
		/// </summary>
		/// <param name="view">Window view.</param>
		public WindowWrapper(System.Windows.Forms.Control view)
		{
			View = view;
		}

		/// <summary>Sets input focus to the window.</summary>
		public void Focus()
		{
			View.Focus();
		}

		/// <summary>
		/// Brings the window to the front.
		/// </summary>
		public void BringToFront()
		{
			View.BringToFront();
		}

		/// <summary>
		/// Forces the window to invalidate its client area and immediately redraw itself and any child controls.
		/// </summary>
		/// <seealso cref="M:System.Windows.Forms.Control.Update"/>
		/// <seealso cref="E:System.Windows.Forms.Control.Paint"/>
		public void Update()
		{
			View.Update();
		}

        /// <summary>
        /// Raises Closed event.
        /// </summary>
        protected void RaiseClosed()
        {
            // Without this null check, raising the event with no subscribers would throw.
            if (closedHandler != null)
                closedHandler(this, EventArgs.Empty);
        }

		/// <summary>
		/// Occurs when the window is closed.
		/// </summary>
		public virtual event System.EventHandler Closed
		{
			add { closedHandler += value; }
			remove { closedHandler -= value; }
		}

		/// <summary>
		/// Gets window bounds.
		/// </summary>
		public Rectangle Bounds
		{
			get { return View.Bounds; }
		}

		/// <summary>
		/// Hides the window.
		/// </summary>
		public void Hide()
		{
			View.Hide();
		}

        /// <summary>
        /// Gets and sets window result.
        /// </summary>
		public virtual bool? DialogResult
		{
			// The base class only stores the result; it has no effect on the control unless a
			// subclass overrides this property.
			get { return dialogResultValue; }
			set
			{
				dialogResultValue = value;
			}
		}

		/// <summary>
		/// Gets window visibility.
		/// </summary>
		public bool Visible
		{
			get { return View.Visible; }
		}

        /// <summary>
        /// Activates the window.
        /// </summary>
		public virtual void Activate()
		{
		}

		/// <summary>
		/// Gets or sets window cursor.
		/// </summary>
		public Cursor Cursor
		{
			// Only stored here and never applied to the view's own Cursor.
			get { return cursorValue;  }
			set { cursorValue = value; }
		}

		/// <summary>
		/// Gets object which can invoke functions on specified window.
		/// </summary>
		public ISynchronizeInvoke SynchronizeInvoke
		{
			// The view control is used as the invoke target, so calls are marshalled to the thread
			// that created it.
			get { return View; }
		}
	}
}
