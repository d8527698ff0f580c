using System;
using System.Windows.Forms;
using GalroNix.AppFramework.Startup;

namespace GalroNix.Windows.Forms.Widgets
{
    public partial class ErrorForm
    {
        /// <summary>
        /// The application's error box (ExceptionViewService): the exception in SystemErrorForm.
        /// </summary>
        public static void ShowError(Exception exception, string message, bool mustTerminate, IWin32Window owner)
        {
            using (var form = new SystemErrorForm(exception, message, mustTerminate))
            {
                form.ShowDialog(owner);
            }
        }
    }
}
