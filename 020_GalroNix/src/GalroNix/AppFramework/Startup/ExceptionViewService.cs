/*
 * Routes exceptions that escape Windows Forms UI threads or any other thread of the AppDomain to
 * logging, an error dialog and CrashHandler.OnCrash. Registration must run before any form is
 * created, since SetUnhandledExceptionMode throws after that. The dialog is ErrorForm, with a
 * plain MessageBox as fallback if it fails, and UserCancelException is never shown.
 */
namespace GalroNix.AppFramework.Startup
{
    using System;

    using System.Windows.Forms;
    using System.Threading;

    using GalroNix.Framework.Services;
    using GalroNix.Framework.ComponentModel;
    using GalroNix.Windows.Forms.Widgets;
    using System.Security.Permissions;
    using System.Security;

    public static class ExceptionViewService
    {
        internal static void RegisterExceptionBoxForUnhandledExceptions()
        {
            // CatchException sends UI-thread exceptions to ThreadException instead of the default
            // Windows Forms dialog.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += new ThreadExceptionEventHandler(ShowErrorBox);
            // Covers exceptions on threads outside the message loop, which ThreadException does
            // not see.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(ShowErrorBox);
        }

        private static void ShowErrorBox(object sender, ThreadExceptionEventArgs e)
        {
            LoggingService.Error("ThreadException caught", e.Exception);
            ShowErrorBox(e.Exception, null);
            // The crash handler runs only after the error display call returns.
            CrashHandler.OnCrash(e.Exception);
        }

        private static void ShowErrorBox(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not derive from Exception, in which case this cast gives null.
            Exception exception = e.ExceptionObject as Exception;
            LoggingService.Fatal("UnhandledException caught", exception);
            if (e.IsTerminating)
            {
                LoggingService.Fatal("Runtime is terminating because of unhandled exception.");
            }
            bool mustTerminate = e.IsTerminating;
            mustTerminate = false; // Always attempt to continue execution.
            ShowErrorBox(exception, "Unhandled exception", mustTerminate);
            CrashHandler.OnCrash(exception);
        }

        /// <summary>
        /// Thread exceptions arrive with a null message and are never marked as terminating.
        /// </summary>
        private static void ShowErrorBox(Exception exception, string message)
        {
            ShowErrorBox(exception, message, false);
        }

        public static void ShowErrorBox(Exception exception, string message, bool mustTerminate)
        {
            // Cancellations are not displayed here; the handlers above have already logged them.
            if (exception is UserCancelException)
                return;

            try
            {
                ErrorForm.ShowError(exception, message, mustTerminate, null);
            }
            catch (Exception ex)
            {
                LoggingService.Warn("Error showing ExceptionBox", ex);
                // The fallback shows the full ToString text, including the stack trace.
                MessageBox.Show(
                    exception.ToString(),
                    message,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly);
            }
        }

    }
}
