/*
 * Holds job state shared between a worker thread and a ProgressDialog. The worker reports through
 * ReportProgress, ReportValue or ReportAndContinue, and the dialog side drives Pause, Resume and
 * Cancel. Pause only sets State, and the worker blocks in WaitIfPaused on ResumeEvent until Resume
 * or Cancel signals it. SetDialog keeps the attached dialog and its FormClosed subscription in
 * step, so closing the form detaches it automatically.
 */
using System;
using System.Threading;
using GalroNix.Framework.ComponentModel;
using System.Windows.Forms;

namespace Progress2
{
    public partial class CancellableTask : Jobs.IJobController
    {
        /// <summary>
        /// Written by Pause, Resume and Cancel, and read by the worker through IsCanceled and
        /// WaitIfPaused.
        /// </summary>
        public Actions.JobAction State;
        /// <summary>
        /// Created lazily by WaitForResume. As an AutoResetEvent, each Set releases a single
        /// waiting thread.
        /// </summary>
        public AutoResetEvent ResumeEvent = null;
        /// <summary>
        /// When true, Cancel throws UserCancelException after its cleanup has run.
        /// </summary>
        public bool ThrowOnCancel = false;
        public y.ProgressDialog GetDialog()
        {
            return ﺱ;
        }
        public void SetDialog(y.ProgressDialog dialog)
        {
            // Returning early on the same dialog avoids subscribing OnDialogClosed twice.
            if (ﺱ == dialog)
                return;

            // The old dialog is given null through hk and unsubscribed before the new one is
            // attached.
            if (ﺱ != null)
            {
                ﺱ.hk(null);
                ﺱ.FormClosed -= (FormClosedEventHandler)this.OnDialogClosed;
            }

            ﺱ = dialog;

            if (ﺱ != null)
            {
                ﺱ.hk(this);
                // Subscribing here means closing the form calls SetDialog(null), so later reports
                // are not sent to a closed form.
                ﺱ.FormClosed += (FormClosedEventHandler)this.OnDialogClosed;
            }
        }
        private void OnDialogClosed(object sender, FormClosedEventArgs e)
        {
            this.SetDialog(null);
        }
        /// <summary>
        /// Does nothing when no dialog is attached. Otherwise it calls hd on the dialog and then
        /// detaches it.
        /// </summary>
        public void CloseDialog()
        {
            if (this.GetDialog() != null)
            {
                this.GetDialog().hd();
                this.SetDialog(null);
            }
        }
        public void ShowDialogWithOwner(y.ProgressDialog dialog, System.Windows.Forms.IWin32Window owner)
        {
            this.SetDialog(dialog);
            // A null owner is replaced by the value the helper call returns before the form is
            // shown.
            if (owner == null)
            {
                owner = __n7278715a3308fc3c98dc0300.__n7278715a3308fc3c98dc0300.__nec6bec63d2f7a7746b883f1c();
            }
            ((System.Windows.Forms.Form)dialog).Show(owner);
        }
        public void ShowDialog2(System.Windows.Forms.IWin32Window owner)
        {
            this.ShowDialogWithOwner(new y.ProgressDialog(), owner);
        }
        public System.Windows.Forms.DialogResult ShowDialogResult(System.Windows.Forms.IWin32Window owner = null)
        {
            if (owner == null)
            {
                // Falls back to Form.ActiveForm and shows the dialog modally, blocking until it
                // closes.
                owner = System.Windows.Forms.Form.ActiveForm;
            }
            this.SetDialog(new y.ProgressDialog());
            return this.GetDialog().ShowDialog(owner);
        }
        public void Resume()
        {
            // State is set before the event is signalled, so a worker woken from WaitForResume
            // sees Resume rather than Pause.
            this.State = Actions.JobAction.Resume;
            if (this.ResumeEvent != null)
            {
                this.ResumeEvent.Set();
            }
            this.RaiseResumed();
        }
        public event EventHandler Resumed;
        protected void RaiseResumed()
        {
            this.OnResumed(System.EventArgs.Empty);
        }
        protected virtual void OnResumed(System.EventArgs e)
        {
            if (this.Resumed != null)
            {
                this.Resumed(this, e);
            }
        }
        public bool IsCanceled()
        {
            return State == Actions.JobAction.Cancel;
        }
        public event EventHandler Canceled;
        protected void RaiseCanceled()
        {
            this.OnCanceled(System.EventArgs.Empty);
        }
        protected virtual void OnCanceled(System.EventArgs e)
        {
            if (this.Canceled != null)
            {
                this.Canceled(this, e);
            }
        }
        public virtual void Cancel()
        {
            // State is set first, so a worker released by ResumeEvent.Set sees Cancel when it
            // calls IsCanceled.
            this.State = Actions.JobAction.Cancel;
            try
            {
                this.RaiseCanceled();
                if (this.ResumeEvent != null)
                {
                    this.ResumeEvent.Set();
                }
                this.CloseDialog();
            }
            catch (System.Exception ex)
            {
                // Errors from Canceled handlers or from closing the dialog go to this helper and
                // are not rethrown, so the ThrowOnCancel check still runs.
                __nd480a6d254d3fe2689ecf184.__nd480a6d254d3fe2689ecf184.__n6b1ff6aae9c84a93a86535f9(ex);
            }
            if (this.ThrowOnCancel)
            {
                throw new UserCancelException();
            }
        }
        public event EventHandler Paused;
        protected void RaisePaused()
        {
            this.OnPaused(System.EventArgs.Empty);
        }
        protected virtual void OnPaused(System.EventArgs e)
        {
            if (this.Paused != null)
            {
                this.Paused(this, e);
            }
        }
        public void Pause()
        {
            this.State = Actions.JobAction.Pause;
            this.RaisePaused();
        }
        public void WaitIfPaused()
        {
            // Only the Pause state blocks. Resume and Cancel pass straight through.
            if (this.State == Actions.JobAction.Pause)
            {
                this.WaitForResume();
            }
        }
        public void WaitForResume()
        {
            if (this.ResumeEvent == null)
            {
                // Created non-signalled, so WaitOne blocks until Resume or Cancel calls Set.
                this.ResumeEvent = new AutoResetEvent(false);
            }
            this.ResumeEvent.WaitOne();
        }
        public void ReportProgress(int value)
        {
            if (this.GetDialog() != null)
            {
                this.GetDialog().gt(value);
            }
        }
        public void ReportValue(int value)
        {
            if (this.GetDialog() != null)
            {
                this.GetDialog().gu(value);
            }
        }
        public void Complete()
        {
            // 100 is reported first, then the dialog is closed and detached.
            this.ReportProgress(100);
            this.CloseDialog();
        }
        /// <summary>
        /// For example, ReportAndContinue(30) passes 30 to the dialog, waits while the job is
        /// paused, and returns true only if the job has been cancelled.
        /// </summary>
        public bool ReportAndContinue(int value)
        {
            this.ReportValue(value);
            this.WaitIfPaused();
            return this.IsCanceled();
        }
    }
}
