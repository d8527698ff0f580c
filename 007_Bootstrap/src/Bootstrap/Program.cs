using System;
using System.Windows.Forms;
using GalroNix.Windows;

namespace Bootstrap
{
    static class Program
    {
        /// <summary>
        /// Windows Forms and its dialogs need a single-threaded apartment on the main thread.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                RealMain(args);
            }
            catch (Exception e)
            {
                string message;
                string caption;

				// Building the dialog text reads resources, which can themselves fail; this inner
				// catch keeps the process from ending without any message.
				try
				{
                    ProcessCriticalError(e, out message, out caption);
                }
                catch (Exception ex)
                {
                    message = global::Text.StringTable.GetString9();
                    // The fallback message combines the original failure and the failure that
                    // happened while describing it, so both reach the user.
                    message = string.Format(message, e.Message + global::Text.StringTable.GetString10() + ex.Message);
                    caption = global::Text.StringTable.GetString11();
                }

                System.Windows.Forms.MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        static void RealMain(string[] args)
        {
            var app = new global::Main.MainApplication();
            app.Run(args);
        }


        static void ProcessCriticalError(Exception e, out string message, out string caption)
        {
            message = string.Format(GalroNix.WeInstagramDownloader.Startup.Properties.StartupResources.CriticalErrorMessage, e.Message);
            caption = GalroNix.WeInstagramDownloader.Startup.Properties.StartupResources.CriticalError;
        }
    }
}
