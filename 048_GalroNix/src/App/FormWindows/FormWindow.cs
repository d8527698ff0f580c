using System.Windows.Forms;
using App.ViewWrappers;

namespace App.FormWindows
{
	/// <summary>
	/// Adapts <see cref="System.Windows.Forms.Form"/> to the window interface.
	/// </summary>
	public class FormWindow : WindowWrapper
	{
		/// <summary>
		/// Creates form window object.
		/// </summary>
		/// <param name="window">Form to adapt.</param>
		public FormWindow(Form window)
			: base(window)
		{
			// The form's FormClosed event is forwarded as the wrapper's Closed event.
			window.FormClosed += body_FormClosed;
		}

		void body_FormClosed(object sender, FormClosedEventArgs e)
		{
            RaiseClosed();
		}

        /// <summary>
        /// Gets controlled form.
        /// </summary>
		public new System.Windows.Forms.Form View
		{
			get { return base.View as System.Windows.Forms.Form; }
		}

        /// <summary>
        /// Gets and sets window result.
        /// </summary>
		public override bool? DialogResult
		{
            // Reads and writes go straight to the form, so this property never uses the base
            // class's stored value.
            get { return im.ViewHelper.MapResultToNullable(View.DialogResult); }
            set { View.DialogResult = im.ViewHelper.MapResultToWinForms(value); }
		}

        /// <summary>
        /// Activates window.
        /// </summary>
		public override void Activate()
		{
			View.Activate();
		}
	}
}
