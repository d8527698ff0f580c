/*
 * Shows a modal SessionProgressForm for a ProcessSession and reports whether the dialog ended with
 * OK. Wait first attaches the dialog as the session's progress view. It then blocks in ShowDialog,
 * owned by the default form, and closes the session's view afterwards. CloseOK requests an OK
 * close through the dialog's CloseOKAsync.
 */
using System;
using GalroNix.Windows;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.Widgets;

namespace GalroNix.Windows
{
    public class ProcessWaiter : IWaiter, IDisposable
    {
        public SessionProgressForm sessionDialog = new SessionProgressForm();
        public ProcessSession processSession = new ProcessSession();

        public ProcessWaiter(string title)
        {
            // A null or empty title leaves the dialog's existing header unchanged.
            if(!string.IsNullOrEmpty(title))
                sessionDialog.Header = title;
        }

        public void CloseOK()
        {
            if(sessionDialog != null)
                sessionDialog.CloseOKAsync();
        }

        public bool Wait()
        {
            processSession.ProgressView = sessionDialog;
            var res = sessionDialog.ShowDialog(FormDispatchService.GetDefaultForm()) == System.Windows.Forms.DialogResult.OK;
            // This runs only after ShowDialog has returned, whatever the dialog result was.
            processSession.CloseProgressView();
            return res;
        }

        public void Dispose()
        {
            // The session reference is dropped without being disposed, while the dialog is
            // disposed; after this, CloseOK does nothing because sessionDialog is null.
            processSession = null;
            if (sessionDialog != null)
            {
                sessionDialog.Dispose();
                sessionDialog = null;
            }
        }
    }


}
