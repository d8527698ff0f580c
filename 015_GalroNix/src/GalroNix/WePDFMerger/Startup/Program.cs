/*
 * Entry point that runs the startup class and turns any exception escaping it into a
 * critical-error message box, so a failure ends in a dialog rather than an unhandled crash.
 */
using System;
using System.Windows.Forms;
using GalroNix.WePDFMerger.Startup.Properties;

namespace GalroNix.WePDFMerger.Startup
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			try
			{
				DoMain(args);
			}
			catch (Exception ex)
			{
				string text, caption;
				// Formatting the resource text can itself throw, for example a FormatException
				// when the resource has placeholders beyond {0}; then a built-in text carrying
				// both exception messages is shown instead.
				try
				{
					GenerateMessage(ex, out text, out caption);
				}
				catch (Exception subException)
				{
					text = "Sorry. We encountered a critical error. Reinstalling the application may fix this problem. If this problem still exists, you can contact us at support@sample.example.\r\n\r\nError Details:\r\n-----------------------------------\r\n{0}\r\n-----------------------------------";
					text = string.Format(text, ex.Message + "\r\n\r\n" + subException.Message);
					caption = "Critical Error";
				}

				MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		static void DoMain(string[] args)
		{
			AppStartup app = new AppStartup();
			app.Main(args);
		}

		static void GenerateMessage(Exception ex, out string messageFormat, out string title)
		{
			messageFormat = StartupResources.CriticalErrorMessage;
			messageFormat = string.Format(messageFormat, ex.Message);
			title = StartupResources.CriticalError;
		}
	}
}
