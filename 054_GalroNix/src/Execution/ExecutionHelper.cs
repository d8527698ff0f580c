/*
 * Runs a delegate asynchronously while the calling thread blocks on a wait object: a WaitForm, a
 * DoEventsWaiter or a ProgressWaiter. Afterwards it rethrows on the caller any exception the
 * delegate raised. Each wrapper lambda stores the exception and the result in captured locals and
 * closes the wait in a finally block, so that Wait() returns. If Wait() returns false, the helpers
 * throw UserCancelException. The progress overloads pass CancellableTask.ReportAndContinue into
 * the method and delay showing the dialog, so short jobs never display it.
 */
using System;
using System.Threading;
using GalroNix.Framework.ComponentModel;
using GalroNix.Windows.Forms.Widgets;
using System.Windows.Forms;

namespace Execution
{
    public static class ExecutionHelper
    {
        public const bool DefaultCancelable = true;
        /// <summary>
        /// The value is in milliseconds, because it is passed to Thread.Sleep in WaitWithDelay.
        /// </summary>
        private const int DefaultDelayTime = 200;
        public static IDisposable ShowWaitDialog(string header)
        {
            // The form is shown modelessly over Form.ActiveForm. Refresh paints it at once, so it
            // is visible even while the caller keeps the UI thread busy.
            var dialog = new e.WaitForm()
            {
                Header = header,
                cf = false
            };
            dialog.StartPosition = FormStartPosition.CenterParent;
            dialog.Show(Form.ActiveForm);
            dialog.Refresh();

            // The returned IDisposable is built around dialog.Close.
            return new __n4c37ab1ee0fef963b784247b.__n4c37ab1ee0fef963b784247b(dialog.Close);
        }

        public static void ExecuteSafely(Action method, string title = null, bool cancelable = true)
        {
            try
            {
                Execute(method, title, cancelable);
            }
            catch (Exception ex)
            {
                // Every exception is routed here, including UserCancelException. ShowException
                // drops that one, so a cancel stays silent while other errors show with the
                // formatted title.
                Dialogs2.Messages.ShowFormattedException(ex, title);
            }
        }

        public static void Execute(Action method, string title = null, bool cancelable = true)
        {
            // The using block disposes the wait form after Execute returns or throws.
            using (var wait = ExecutionHelper.CreateWaitForm(cancelable, title))
                Execute(wait, method, title, cancelable);
        }
        public static T Execute<T>(Func<T> method, string title = null, bool cancelable = true)
        {
            using (var wait = ExecutionHelper.CreateWaitForm(cancelable, title))
                return Execute<T>(wait, method, title, cancelable);
        }
        /// <returns>ユーザーによるキャンセルの時はdefaultを返す</returns>
        public static T ExecuteOrDefault<T>(Func<T> method, string title, T defaultValue = default(T))
        {
            try
            {
                // Cancel is always allowed here. Exceptions other than UserCancelException
                // propagate to the caller.
                return Execute<T>(method, title, true);
            }
            catch (UserCancelException)
            {
                return defaultValue;
            }
        }
        public static void ExecuteWithWaitForm(Action method, string title = null, bool cancelable = true)
        {
            // CreateWaiter returns a DoEventsWaiter, which pumps the message loop instead of
            // showing a form.
            using (Progress.IProgressDialog wait = ExecutionHelper.CreateWaiter(cancelable, title))
            {
                Execute(wait, method, title, cancelable);
            }
        }

        public static T0 ExecuteWithWaitFormResult<T0>(Func<T0> method, string title = null, bool cancelable = true)
        {
            using (Progress.IProgressDialog wait = ExecutionHelper.CreateWaiter(cancelable, title))
            {
                return Execute<T0>(wait, method, title, cancelable);
            }
        }

        public static void Execute(Progress.IProgressDialog wait, Action method, string title = null, bool cancelable = true)
        {
            // The delegate runs on another thread, so its exception is stored here and rethrown on
            // the caller's thread after StartAndWait returns.
            Exception exception = null;

            // ウエイトの呼出し元のスレッドで処理を行う
            Action action = () =>
            {
                try
                {
                    method.Invoke();
                }
                catch (Exception ex)
                {
                    exception = ex;
                }
                finally
                {
                    // Closing in finally makes Wait() return on both success and failure. Without
                    // it the caller would block forever.
                    CloseWait(wait);
                }
            };
            // ここで実行する
            StartAndWait(wait, action);

            if (exception != null)
            {
                throw exception;
            }
        }
        public static T Execute<T>(Progress.IProgressDialog wait, Func<T> method, string title = null, bool cancelable = true)
        {
            Exception exception = null;
            // Stays default(T) only if the method throws, and in that case the exception is thrown
            // instead of being returned.
            T result = default(T);

            // ウエイトの呼出し元のスレッドで処理を行う
            Action action = () =>
            {
                try
                {
                    result = method.Invoke();
                }
                catch (Exception ex)
                {
                    exception = ex;
                }
                finally
                {
                    CloseWait(wait);
                }
            };
            // ここで実行する
            StartAndWait(wait, action);

            if (exception != null)
            {
                throw exception;
            }
            return result;
        }
        private static void StartAndWait(Progress.IProgressDialog wait, Action method)
        {
            var action = new __n2c8e939d06f2070831c95831.__n2c8e939d06f2070831c95831(method);
            ExecutionHelper.WaitForCompletion(wait, action);
        }
        private static void WaitForCompletion(Progress.IProgressDialog wait, __n2c8e939d06f2070831c95831.__n2c8e939d06f2070831c95831 action)
        {
            // If the call reports CompletedSynchronously, the work has already finished and no
            // wait is shown.
            IAsyncResult ar = action.BeginInvoke(null, null, null);
            if (ar.CompletedSynchronously)
            {
                // 同期処理の場合はウエイトのインスタンスを破棄するのみ
                return;
            }
            // When Wait() returns false, the call on action is made and UserCancelException tells
            // the caller the user cancelled.
            if (false == wait.Wait())
            {
                action.__nf2d9c0ceef9da9b805503917();
                throw new UserCancelException();
            }
        }
        private static void CloseWait(Progress.IProgressDialog wait)
        {
            // A null wait is ignored, so the lambdas can always call this.
            if (wait == null)
            {
                return;
            }
            wait.CloseOK();
        }
        private static Progress.IProgressDialog CreateWaitForm(bool cancelable, string title)
        {
            var result = new e.WaitForm(cancelable);
            // Header is changed only for a non-null title.
            if (null != title)
                result.Header = title;
            return result;
        }
        private static Progress.IProgressDialog CreateWaiter(bool cancelable, string title)
        {
            // Always returns a new DoEventsWaiter.
            return new Waiting.DoEventsWaiter();
        }

        /// <summary>
        /// The method receives ReportAndContinue as a Func&lt;int, bool&gt;. For example,
        /// report(40) passes 40 to the dialog, blocks while the job is paused, and returns true
        /// once the job is cancelled, which means the method should stop.
        /// </summary>
        public static void Execute(Action<Func<int, bool>> method, string title = null, int delayTime = DefaultDelayTime, bool cancelable = true)
        {
            // Disposing the waiter disposes its ProgressDialog after the rethrow or the return.
            using (var waiter = new WaitDialogs.ProgressWaiter(title))
            {
                // 未処理の例外を保持するための事象
                Exception ex = null;

                // ウエイトの呼出し元のスレッドで処理を行う
                Action action = () =>
                {
                    try
                    {
                        method.Invoke(waiter.Job.ReportAndContinue);
                    }
                    catch (Exception caught)
                    {
                        // 例外事象へ設定
                        ex = caught;
                    }
                    finally
                    {
                        ExecutionHelper.CloseWait(waiter);
                    }
                };
                // ここで実行する
                ExecutionHelper.WaitWithDelay(waiter, action, delayTime);

                // 例外事象があればスロー
                if (ex != null)
                    throw ex;
            }
        }


        public static T Execute<T>(Func<Func<int, bool>, T> method, string title = null, int delayTime = DefaultDelayTime, bool cancelable = true)
        {
            using (var waiter = new WaitDialogs.ProgressWaiter(title))
            {
                // 未処理の例外を保持するための事象
                Exception ex = null;

                T methodResult = default(T);
                // ウエイトの呼出し元のスレッドで処理を行う
                Action action = () =>
                {
                    try
                    {
                        methodResult = method.Invoke(waiter.Job.ReportAndContinue);
                    }
                    catch (Exception caught)
                    {
                        // 例外事象へ設定
                        ex = caught;
                    }
                    finally
                    {
                        ExecutionHelper.CloseWait(waiter);
                    }
                };
                // ここで実行する
                ExecutionHelper.WaitWithDelay(waiter, action, delayTime);


                // 例外事象があればスロー
                if (ex != null)
                    throw ex;

                // 返り値を返す
                return methodResult;
            }
        }

        private static void WaitWithDelay(Progress.IProgressDialog wait, Action action, int delayTime = 0)
        {
            // Action.BeginInvoke queues the action on a thread-pool thread, so this thread can go
            // on to sleep and wait.
            IAsyncResult ar = action.BeginInvoke(null, null);

            // 同期処理の場合はウエイトのインスタンスを破棄するのみ
            if (ar.CompletedSynchronously)
                return;

            // UIブロックを嫌うメソッドであれば、一定時間だけまって処理が完了すれば
            // ダイアログを表示しない
            // 但し、ウエイトは呼出し元へ返るまである
            if (delayTime > 0)
            {
                // With delayTime 200, work that ends after 150 ms returns here without ever
                // showing the dialog. Work that takes one second falls through to wait.Wait(),
                // which shows it. A delayTime of zero or less skips the sleep.
                Thread.Sleep(delayTime);
                if (ar.IsCompleted)
                    return;
            }

            // ProgressWaiter.Wait returns true only for DialogResult.OK. Any other result becomes
            // a UserCancelException.
            if (false == wait.Wait())
                throw new UserCancelException();
        }
    }
}
