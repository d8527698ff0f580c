using System;
using System.Threading;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Widgets;

namespace GalroNix.Windows
{
    /// <summary>
    /// Links a running piece of work with its progress dialog: the work reports through OnProgress,
    /// which also holds it while the user has paused and tells it to stop once the user has
    /// cancelled.
    /// </summary>
    public class ProcessSession : IProcessSession
    {
        private SessionProgressForm progressView;
        private volatile ProcessSessionState state = ProcessSessionState.Idle;
        private readonly AutoResetEvent resumeEvent = new AutoResetEvent(false);

        public ProcessSessionState State
        {
            get { return state; }
        }

        /// <summary>
        /// The dialog showing this session; it is let go when it closes.
        /// </summary>
        public SessionProgressForm ProgressView
        {
            get { return progressView; }
            set
            {
                if (progressView == value)
                    return;

                if (progressView != null)
                {
                    progressView.Session = null;
                    progressView.FormClosed -= progressView_FormClosed;
                }

                progressView = value;

                if (progressView != null)
                {
                    progressView.Session = this;
                    progressView.FormClosed += progressView_FormClosed;
                }
            }
        }

        void progressView_FormClosed(object sender, FormClosedEventArgs e)
        {
            ProgressView = null;
        }

        public void CloseProgressView()
        {
            if (progressView != null)
            {
                var view = progressView;
                ProgressView = null;
                view.TryClose();
            }
        }

        /// <summary>
        /// Reports a percentage; blocks while paused; returns true when the work should stop.
        /// Called from the worker thread.
        /// </summary>
        public bool OnProgress(int percent)
        {
            var view = progressView;
            if (view != null)
                view.SetProgress(percent);

            if (state == ProcessSessionState.Pause)
                resumeEvent.WaitOne();

            return state == ProcessSessionState.Cancel;
        }

        public void Resume()
        {
            state = ProcessSessionState.Idle;
            resumeEvent.Set();
        }

        /// <summary>
        /// Marks the work cancelled, lets a paused worker run on to see it, and closes the dialog.
        /// </summary>
        public void Cancel()
        {
            state = ProcessSessionState.Cancel;
            resumeEvent.Set();
            CloseProgressView();
        }

        public void Pause()
        {
            state = ProcessSessionState.Pause;
        }
    }
}
