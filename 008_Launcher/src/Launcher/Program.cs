/*
 * Entry point that runs the shell application on an STA thread and turns any exception escaping it
 * into an error message box. Main hands the arguments to Main2 and catches everything; if building
 * the normal message from startup resources throws as well, it falls back to table strings.
 */
namespace Launcher {
    using System;
    using System.Windows.Forms;
    using GalroNix.PelvaRio.Startup.Properties;

    internal static class Program {

        [System.STAThread()]
        private static void Main(string[] argValues)
        {
            try
            {
                Main2(argValues);
            }
            catch (Exception ex)
            {
                string message;
                string caption;

                // A second try makes sure a failure while looking up the resource text still ends
                // in a message box rather than an unhandled exception.
                try
                {
                    GetCriticalErrorMessage(ex, out message, out caption);
                }
                catch (Exception ex2)
                {
                    message = Strings.StringTable.GetString10();
                    // The fallback table string is a format pattern that receives the original and
                    // secondary exception messages, joined by another table string.
                    message = String.Format(message, ex.Message + Strings.StringTable.GetString11() + ex2.Message);
                    caption = Strings.StringTable.GetString12();
                }

                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private static void Main2(string[] argValues)
        {
            Shell.MainApplication appContext = new Shell.MainApplication();
            appContext.Main(argValues);
        }

        private static void GetCriticalErrorMessage(Exception ex, out string message, out string caption)
        {
            message = String.Format(StartupResources.CriticalErrorMessage, ex.Message);
            caption = StartupResources.CriticalError;
        }
    }
}
