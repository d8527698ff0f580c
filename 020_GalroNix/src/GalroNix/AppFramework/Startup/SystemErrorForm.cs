/*
 * Error dialog that shows a message, optionally followed by the exception's details, and states
 * whether the application must terminate.
 */
using System;
using System.Windows.Forms;
using GalroNix.Drawing;
using GalroNix.Windows.Forms;

namespace GalroNix.AppFramework.Startup
{
	public class SystemErrorForm : MetroErrorForm
	{
		Exception exception;
		string message;
		bool mustTerminate;

        /// <summary>
        /// This constructor leaves the exception, message and mustTerminate fields at their
        /// defaults.
        /// </summary>
        public SystemErrorForm() 
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{

		}

		public SystemErrorForm(Exception exception, string message, bool mustTerminate)
		{
			InitializeComponent();
			this.exception = exception;
			this.textBoxContent.Font = FontUtils.CreateFont(this.textBoxContent.Font, 16);
            if (!mustTerminate)
			{
				bannerControl.Description = "";
			}
			else
			{
                bannerControl.Description = "The application must terminate.";
			}

			// A null or empty message falls back to the generic internal-error text.
			if (string.IsNullOrEmpty(message))
			{
				message = "Sorry, We encountered an internal error.";
			}

            if (exception != null)
			{
				// The exception's ToString output is appended after a dashed separator.
				message = message + "\r\n\r\n----------------------------------------" + "\r\n" + "Error Details:" + exception.ToString();
			}

			base.Info = message;

			this.message = message;
			this.mustTerminate = mustTerminate;

			base.Info = message;

			if (this.mustTerminate)
			{
				// The Close button is only relabelled; what happens after closing is up to the
				// caller.
				commandBottomBar.CloseButton.Text = "Exit";
			}
        }
    }
}
