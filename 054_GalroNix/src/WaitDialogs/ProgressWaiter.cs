/*
 * Pairs a ProgressDialog with a CancellableTask so that ExecutionHelper's worker reports through
 * Job while Wait shows the dialog modally on the calling thread.
 */
using System;
using GalroNix.Framework.ComponentModel;
using System.Windows.Forms;

namespace WaitDialogs
{
    public partial class ProgressWaiter : Progress.IProgressDialog, IDisposable
    {
        public Progress2.CancellableTask Job;

        public ProgressWaiter(string title)
        {
            ﺾ = new y.ProgressDialog();
            Job = new Progress2.CancellableTask();

            if (!String.IsNullOrEmpty(title))
                ﺾ.Header = title;
        }

        public void CloseOK()
        {
            if (ﺾ != null)
            {
                ﺾ.hg();
            }
        }

        public bool Wait()
        {
            // Job is attached before ShowDialog, so reports and cancels reach the dialog while it
            // is shown.
            Job.SetDialog(ﺾ);
            DialogResult result = ((System.Windows.Forms.Form)ﺾ).ShowDialog(__n7278715a3308fc3c98dc0300.__n7278715a3308fc3c98dc0300.__nec6bec63d2f7a7746b883f1c());
            Job.CloseDialog();

            // Only DialogResult.OK counts as completion. Any other result is treated by callers as
            // a cancel.
            return (DialogResult.OK == result);
        }


        public void Dispose()
        {
            Job = null;
            if (ﺾ != null)
            {
                ﺾ.Dispose();
                ﺾ = null;
            }
        }
    }
}
