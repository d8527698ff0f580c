using System;
using System.Threading;
using System.Windows.Forms;

namespace Waiting
{
    /// <summary>
    /// Waits without showing a form. It pumps window messages until another thread calls CloseOK.
    /// </summary>
    public class DoEventsWaiter : Progress.IProgressDialog, IDisposable
    {
        /// <summary>
        /// Marked volatile because CloseOK sets it from the worker thread while Wait polls it.
        /// </summary>
        private volatile bool closed = false;

        public void CloseOK()
        {
            closed = true;
        }

        public bool Wait()
        {
            while (!closed)
            {
                System.Windows.Forms.Application.DoEvents();
                // Checks the flag about every 50 ms. Wait always returns true, so it never reports
                // a cancel.
                Thread.Sleep(50);
            }
            return true;
        }

        public void Dispose()
        {
        }
    }
}
