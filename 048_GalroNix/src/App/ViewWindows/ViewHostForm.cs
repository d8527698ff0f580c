/*
 * Hosts a view item in its own form. The constructor converts the view to a control and grows the
 * form so its client area fits that control. It then docks the control to fill the form and keeps
 * the form title and the control's Text in step, in both directions. ViewModel reads and writes go
 * straight to the wrapped view, and the window interface's Closed event is forwarded to the form's
 * Closed event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace App.ViewWindows
{
	/// <summary>
	/// A form to host another visual object.
	/// </summary>
	public class ViewHostForm : q.VisualFormBase, __nf538d72ddc92d7ab52041534.IContentHost, __n38fdc4dc4936fc3b9f0e7044.IViewItem, __ne29486ee54f2209a0bab6d82.IWindow, __ne3cee1763edfaff8f9f3268b.IWindowView
	{
		private IContainer components;
		private __n38fdc4dc4936fc3b9f0e7044.IViewItem view;
		private Control contentControl;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Text = a.ResourceStrings.ViewHostFormText();
		}

		/// <summary>
		/// Initializes the form with its content.
		/// </summary>
		/// <param name="content">Visual content.</param>
		public ViewHostForm(__n38fdc4dc4936fc3b9f0e7044.IViewItem content)
		{
			InitializeComponent();
			view = content;
			contentControl = dd.ViewUtilities.ConvertViewToControl(content);
			// Example: a content of 400x300 and a client area of 284x261 give 116x39. Added to the
			// form's Size, this makes the client area match the content's size.
			System.Drawing.Size contentSizeDiff = __nfebe80285d9374d28bd037a9.SizeMath.Subtract(contentControl.Size, ClientSize);
			Size = __nfebe80285d9374d28bd037a9.SizeMath.Add(Size, contentSizeDiff);
			contentControl.Dock = DockStyle.Fill;
			Text = contentControl.Text;
			contentControl.TextChanged += body_TextChanged;
			this.Controls.Add(contentControl);
		}

		void body_TextChanged(object sender, EventArgs e)
		{
			Text = contentControl.Text;
		}

        /// <summary>
        /// Gets and sets window title.
        /// </summary>
		public override string Text
        {
			get 
			{
				return base.Text;
			}
			set
			{
				// This null check is needed because InitializeComponent sets Text before
				// contentControl is assigned.
				if (contentControl != null)
					contentControl.Text = value;
				base.Text = value;
			}
		}

		/// <summary>
		/// Gets and sets view model to bind to.
		/// </summary>
		public object ViewModel
		{
			get
			{
				return view.ViewModel;
			}
			set
			{
				view.ViewModel = value;
			}
		}

		event EventHandler __ne29486ee54f2209a0bab6d82.IWindow.Closed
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
	}
}
