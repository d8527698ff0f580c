/*
 * Runs a WorkCallback asynchronously through the delegate BeginInvoke/EndInvoke pattern and lets
 * callers cancel it. A status field guarded by lockObj moves from Initial to Running on start,
 * from Running to Cancelling on Cancel, and to Compeleted when the async callback fires. Cancel
 * calls a supplied CancelCallback; the overloads without one abort the worker thread instead.
 * Timeout overloads register a thread-pool wait that cancels the task when the time runs out.
 * Static members keep one task per job name and cancel the previous task before starting another.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace GalroNix.Threading {
    public class CancellableTask : ICancellableTask {

        #region protected field
        protected CancelCallback canceller;
        protected object cancelState;
        protected TaskStatus status;
        protected WorkCallback worker;
        protected WorkCallback workWrapper;
        protected AsyncCallback asyncWrapper;
        protected object lockObj = new object();
        #endregion


        public CancellableTask(WorkCallback worker) {
            status = TaskStatus.Initial;
            this.worker = worker;
            canceller = null;
        }

        public CancellableTask(Action action) {
            status = TaskStatus.Initial;
            this.worker = (p => {
                action();
                return null;
            });
            canceller = null;
        }

        public IAsyncResult BeginInvoke(object arg, AsyncCallback asyncCallback, object asyncState, CancelCallback cancelCallback, object cancelState, int timeout) {
            lock (lockObj) {
                // Lets a finished task start again. The check and the switch to Running share the
                // lock, so two concurrent starts cannot both pass.
                CheckStatus();
                status = TaskStatus.Running;
            }
            canceller = cancelCallback;
            this.cancelState = cancelState;

            this.workWrapper = MakeWorkWrapper(this.worker, timeout, false);
            this.asyncWrapper = MakeAsyncWrapper(asyncCallback);
            return this.workWrapper.BeginInvoke(arg, asyncWrapper, asyncState);
        }

        public IAsyncResult BeginInvoke(object arg, AsyncCallback asyncCallback, object asyncState, int timeout) {
            lock (lockObj) {
                CheckStatus();
                status = TaskStatus.Running;
            }
            // isDefault true makes the wrapper install Abort, with the worker's own thread as
            // cancelState, once the worker begins running.
            this.workWrapper = MakeWorkWrapper(this.worker, timeout, true);
            this.asyncWrapper = MakeAsyncWrapper(asyncCallback);
            return this.workWrapper.BeginInvoke(arg, asyncWrapper, asyncState);
        }

        private void CheckStatus() {
            if (status != TaskStatus.Initial && status != TaskStatus.Compeleted)
                throw new Exception("Task is not in Initial Status");
        }

        public IAsyncResult BeginInvoke(object arg, AsyncCallback asyncCallback, object asyncState, CancelCallback cancelCallback, object cancelState) {
            lock (lockObj) {
                // Unlike the other overloads, this one refuses a Compeleted task, so it can only
                // start once.
                if (status != TaskStatus.Initial)
                    throw new Exception("Task is not in Initial Status");
                status = TaskStatus.Running;
            }
            canceller = cancelCallback;
            this.cancelState = cancelState;

            this.workWrapper = MakeWorkWrapper(this.worker, false);
            this.asyncWrapper = MakeAsyncWrapper(asyncCallback);
            return this.workWrapper.BeginInvoke(arg, asyncWrapper, asyncState);
        }
        public IAsyncResult BeginInvoke(object arg = null, AsyncCallback asyncCallback = null, object asyncState = null) {
            lock (lockObj) {
                CheckStatus();
                status = TaskStatus.Running;
            }
            this.workWrapper = MakeWorkWrapper(this.worker, true);
            this.asyncWrapper = MakeAsyncWrapper(asyncCallback);
            return this.workWrapper.BeginInvoke(arg, asyncWrapper, asyncState);
        }

        public Object EndInvoke(IAsyncResult result) {
            lock (lockObj) {
                if (status == TaskStatus.Initial)
                    throw new Exception("Task is unstarted");
            }
            // Blocks until the worker returns and rethrows any exception the worker raised.
            return this.workWrapper.EndInvoke(result);
        }

        public bool IsBusy {
            get { return status == TaskStatus.Running; }
        }

        /// <summary>
        /// Cancels the pending background operations.
        /// </summary>
        public Object Cancel() {
            lock (lockObj) {
                if (status == TaskStatus.Initial) {
                    // A task cancelled before it starts becomes Compeleted, which CheckStatus
                    // still accepts for a later start.
                    status = TaskStatus.Compeleted;
                    return null;
                }
                else if (status == TaskStatus.Running) {
                    status = TaskStatus.Cancelling;
                }
                else if (status == TaskStatus.Cancelling || status == TaskStatus.Compeleted) {
                    return null;
                }
            }
            // Called outside the lock, so a slow or blocking canceller does not hold up status
            // checks. Under a default overload, for example, it aborts the worker thread.
            return this.canceller(cancelState);
        }

        public void CancelAsync() {
            Cancel();
        }

        public TaskStatus Status {
            get { return status; }
        }

        protected WorkCallback MakeWorkWrapper(WorkCallback workCallback, int timeout, bool isDefault) {
            return argv => {
                if (isDefault) {
                    cancelState = Thread.CurrentThread;
                    canceller = this.Abort;
                }
                AutoResetEvent a = new AutoResetEvent(false);
                try {
                    // The wait fires WaitOrTimeout once, either after timeout ms or when finally
                    // sets the event, and only the timed-out case cancels. For example, with a
                    // timeout of 10000 and a 2 s worker, Set at 2 s wakes the wait with isTimeout
                    // false.
                    ThreadPool.RegisterWaitForSingleObject(a,
                                    new WaitOrTimerCallback(this.WaitOrTimeout),
                                    null, timeout, true);
                    return this.worker(argv);
                }
                finally {
                    a.Set();
                }
            };
        }

        protected WorkCallback MakeWorkWrapper(WorkCallback workCallback, bool isDefault) {
            return argv => {
                if (isDefault) {
                    canceller = this.Abort;
                    cancelState = Thread.CurrentThread;
                }

                return this.worker(argv);
            };
        }

        protected AsyncCallback MakeAsyncWrapper(AsyncCallback asyncCallback) {
            return ar => {
                lock (lockObj) {
                    // Marks completion before the caller's callback runs, so that callback can
                    // start the task again.
                    status = TaskStatus.Compeleted;
                }
                if (asyncCallback != null)
                    asyncCallback(ar);
            };
        }

        /// <summary>
        /// Used as the canceller by the default overloads; state is the worker thread that the
        /// wrapper stored.
        /// </summary>
        protected object Abort(Object state) {
            (state as Thread).Abort();
            return null;
        }
        /// <summary>
        /// Exceptions are swallowed because this runs as a thread-pool callback, where an unhandled
        /// one would end the process.
        /// </summary>
        protected void WaitOrTimeout(Object state, bool isTimeout) {
            try {
                if (isTimeout) {
                    this.Cancel();
                }
            }
            catch { }
        }


        /// <summary>
        /// Keyed by job name, it holds the latest task started for each name and is replaced by the
        /// static BeginInvoke.
        /// </summary>
        public static Dictionary<Object, CancellableTask> Tasks = new Dictionary<Object, CancellableTask>();
        /// <summary>
        /// In milliseconds, used by the overloads that take no timeout argument.
        /// </summary>
        public static int DefaultTimeout = 10000;
        public static void BeginInvoke(Object jobName, Delegate worker) {
            BeginInvoke(jobName, worker, DefaultTimeout);
        }

        public static void BeginInvoke(Object jobName, Delegate worker, int timeout) {
            Console.WriteLine("begin invoke: " + jobName);
            CancellableTask task;
            // A task still registered under the same name is removed and cancelled first. If that
            // task has already completed, Cancel just returns null.
            if (Tasks.TryGetValue(jobName, out task)) {
                Tasks.Remove(jobName);
                task.Cancel();
            }
            // The Delegate is invoked with no arguments, so it must take none.
            task = new CancellableTask(arg => {
                worker.DynamicInvoke();
                return null;
            });
            Tasks[jobName] = task;
            // This timeout overload aborts the worker thread once the time passes.
            task.BeginInvoke(null, null, null, timeout);
        }

        public static void BeginInvoke(String jobName, Action worker) {
            BeginInvoke(jobName, (Delegate)worker);
        }
        public static void BeginInvoke(String jobName, Action worker, int timeout) {
            BeginInvoke(jobName, (Delegate)worker, timeout);
        }
    }
}
