using System;
using System.Windows.Forms;
using GalroNix.Framework.ComponentModel;
using GalroNix.Threading;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.Widgets;

namespace GalroNix.Windows
{
	/// <summary>
	/// Runs work on a background task and shows a waiter only if the work is still running after a
	/// delay.
	/// </summary>
	public static class MethodWaiter
	{
		public const bool DefaultAllowCancel = true;

		/// <summary>
		/// Milliseconds the calling thread sleeps before showing a waiter; work that finishes
		/// sooner shows nothing.
		/// </summary>
		private const int DefaultDelayTime = 200;

		/// <summary>
		/// 显示Busy进度条
		/// <remarks>返回释放类，注意使用using释放类</remarks>
		/// <remarks>进度条为当方法开始执行时，显示；当方法关闭时，隐藏</remarks>
		/// </summary>
		/// <param name="title">任务标题</param>
		/// <returns>自动掩藏进度弹出框</returns>
		public static IDisposable ShowBusyIndicator(string title)
		{
			WaitForm2 waitForm = new WaitForm2();
			waitForm.Header = title;
			waitForm.AllowCancel = false;
			waitForm.StartPosition = FormStartPosition.CenterParent;
			waitForm.ShowCenter(Form.ActiveForm);
			// Forces an immediate paint, since the caller's work may keep the thread from
			// processing messages.
			waitForm.Refresh();
			var result = new ActionDisposer(waitForm.Close);
			return result;
		}

		/// <summary>
		/// 尝试执行指定的方法，并显示一个进度条（假的）
		/// </summary>
		/// <param name="method">方法</param>
		/// <param name="title">标题</param>
		/// <param name="cancelable">是否可取消</param>
		/// <returns>是否执行成功</returns>
		public static bool TryExecute(Action method, string title = null, bool cancelable = DefaultAllowCancel)
		{
			try
			{
				Execute(method, title, cancelable);
				return true;
			}
			catch (Exception ex)
			{
				// Every exception, including a user cancel, is shown and turned into false.
				CommonWidgetService.ShowErrorFormat(ex, title);
				return false;
			}
		}

		/// <summary>
		/// 执行指定的方法，并显示一个进度条（假的）
		/// </summary>
		/// <param name="method">方法</param>
		/// <param name="title">标题</param>
		/// <param name="cancelable">是否可取消</param>
		/// <param name="delayTime">显示进度条的延迟时间</param>
		public static void Execute(Action method, string title = null, bool cancelable = DefaultAllowCancel, int delayTime = DefaultDelayTime)
		{
			// The waiter is disposed even when the task throws or the user cancels.
			using (IWaiter waiter = CreateDialogWaiter(cancelable, title))
			{
				Execute(waiter, method, title, cancelable, delayTime);
			}
		}

		/// <summary>
		/// 执行指定的方法，并显示一个进度条（假的）
		/// </summary>
		/// <param name="method">方法</param>
		/// <param name="title">标题</param>
		/// <param name="cancelable">是否可取消</param>
		/// <returns>方法的返回值</returns>
		public static T Execute<T>(Func<T> method, string title = null, bool cancelable = DefaultAllowCancel)
		{
			using (IWaiter wait = CreateDialogWaiter(cancelable, title))
			{
				return Execute(wait, method, title, cancelable);
			}
		}

		/// <summary>
		/// 执行指定的方法，并显示一个进度条（假的），如果用户点击了取消，返回默认值
		/// </summary>
		/// <param name="method">方法</param>
		/// <param name="title">标题</param>
		/// <param name="defaultValue">当用户点击了取消时返回的默认值</param>
		/// <returns>方法的返回值</returns>
		public static T ExecuteDefault<T>(Func<T> method, string title, T defaultValue = default(T))
		{
			try
			{
				// Uses the default cancelable setting, so the dialog offers Cancel.
				return Execute(method, title);
			}
			catch (UserCancelException)
			{
				return defaultValue;
			}
		}

		/// <summary>
		/// 执行指定的方法，并显示一个假的进度条
		/// </summary>
		/// <param name="method">方法</param>
		/// <param name="title">标题</param>
		/// <param name="cancelable">是否可取消</param>
		public static void ExecuteNoDialog(Action method, string title = null, bool cancelable = DefaultAllowCancel)
		{
			using (IWaiter wait = CreateEventWaiter(cancelable, title))
			{
				Execute(wait, method, title, cancelable);
			}
		}

		/// <summary>
		/// 执行指定的方法，并显示一个假的进度条
		/// </summary>
		/// <param name="method">方法</param>
		/// <param name="title">标题</param>
		/// <param name="cancelable">是否可取消</param>
		/// <returns>方法的返回值</returns>
		public static T ExecuteNoDialog<T>(Func<T> method, string title = null, bool cancelable = DefaultAllowCancel)
		{
			using (IWaiter wait = CreateEventWaiter(cancelable, title))
			{
				return Execute(wait, method, title, cancelable);
			}
		}

		/// <summary>
		/// 执行指定的方法，并显示一个进度条
		/// </summary>
		/// <param name="wait">进度条</param>
		/// <param name="method">方法</param>
		/// <param name="title">显示的标题</param>
		public static void Execute(IWaiter wait, Action method,string title=null, bool cancelable = DefaultAllowCancel, int delayTime = DefaultDelayTime)
		{
			Action action;
			action = () =>
			{
				try
				{
					method();
				}
				finally
				{
					// Closing in finally releases Wait even when the method throws.
					CloseOK(wait);
				}
			};
			EndTask(wait, action, true, delayTime);
		}

		/// <summary>
		/// 执行指定的方法，并显示一个进度条
		/// </summary>
		/// <param name="method">方法</param>
		/// <param name="title">标题</param>
		/// <param name="cancelable">是否可取消</param>
		/// <returns>方法的返回值</returns>
		public static T Execute<T>(IWaiter wait, Func<T> method, string title=null, bool cancelable = DefaultAllowCancel)
		{
			// Assigned on the worker thread; on cancel the call throws and this is never returned.
			T result = default(T);
			Action action = () =>
			{
				try
				{
					result = method();
				}
				finally
				{
					CloseOK(wait);
				}
			};
			// Uses the default delay, because this overload has no delay parameter.
			EndTask(wait, action);
			return result;
		}

		/// <summary>
		/// 等待耗时的任务
		/// </summary>
		/// <param name="action">方法</param>
		/// <exception cref="UserCancelException">用户终止了任务</exception>
		private static void EndTask(IWaiter wait, Action action, bool endInvoke = true, int delayTime = DefaultDelayTime)
		{
			CancellableTask task = new CancellableTask(action);
			EndTask(wait, task, endInvoke, delayTime);
		}

		/// <summary>
		/// 异步结果是否已经完成，如果没有则等待指定的时间
		/// </summary>
		/// <param name="result"></param>
		/// <param name="delayTime"></param>
		/// <returns>是否需要结束任务</returns>
		private static bool CheckAsyncResult(IAsyncResult result,int delayTime) {
			if(result.CompletedSynchronously) {
				return false;
			}
			// 通常执行时间很短就完成执行了
			// 为了提高性能，只有那些确实比较花时间的操作才显示进度条
			// 因此，在显示进度条前，我们先挂起指定的延迟时间
			if(delayTime>0) {
				// This blocks the calling thread. With 200 ms, a task done in 150 ms shows no
				// waiter, and one taking 500 ms shows it after 200 ms.
				System.Threading.Thread.Sleep(delayTime);
				if(result.IsCompleted) {
					return false;
				}
			}
			// With a zero or negative delay the waiter is shown even if the task has finished,
			// unless it completed synchronously.
			return true;
		}

		/// <summary>
		/// 等待任务结束
		/// </summary>
		/// <param name="waiter">进度条</param>
		/// <param name="task">任务</param>
		/// <param name="endInvoke">是否调用委托的EndInvoke</param>
		/// <exception cref="UserCancelException">用户终止了任务</exception>
		private static void EndTask(IWaiter waiter, CancellableTask task, bool endInvoke, int delayTime=0)
		{
			IAsyncResult result = task.BeginInvoke(null, null, null);
			if(!CheckAsyncResult(result, delayTime)) {
				// A method that ended before the waiter was due still hands its exception on.
				if (endInvoke)
				{
					task.EndInvoke(result);
				}
				return;
			}

			// 显示进度条
			if (!waiter.Wait())
			{
				// 用户点击了【取消】按钮，取消当前的任务
				task.CancelAsync();
				// Thrown so callers never read a result from a task that did not complete.
				throw new UserCancelException();
			}

			if (endInvoke)
			{
				// Reached only after Wait reports completion.
				task.EndInvoke(result);
			}
		}

		private static void CloseOK(IWaiter wait)
		{
			if (wait == null)
			{
				return;
			}
			wait.CloseOK();
		}

		/// <summary>
		/// 创建一个进度条
		/// </summary>
		/// <remarks>默认是对话框</remarks>
		/// <param name="cancelable">是否可取消</param>
		/// <param name="title">标题</param>
		/// <returns>进度条</returns>
		private static IWaiter CreateDialogWaiter(bool cancelable, string title)
		{
			WaitForm3 result = new WaitForm3(cancelable);
			// A null title keeps the form's own banner title.
			if (title != null)
			{
				result.bannerControl.Title = title;
			}
			return result;
		}

		/// <summary>
		/// 创建一个进度条
		/// </summary>
		/// <param name="cancelable">是否可取消</param>
		/// <param name="title">标题</param>
		/// <returns>进度条</returns>
		private static IWaiter CreateEventWaiter(bool cancelable, string title)
		{
			return new UIEventWaiter();
		}

		/// <summary>
		/// Execute a cancelable task with the Windows 7-head progress bar.
		/// </summary>
		/// <param name="method"></param>
		/// <param name="title"></param>
		/// <param name="delayTime"></param>
		/// <param name="cancelable"></param>
		public static void Execute(Action<Func<int, bool>> method, string title=null, int delayTime = DefaultDelayTime, bool cancelable = DefaultAllowCancel)
		{
			Action action;
			using (ProcessWaiter waiter = new ProcessWaiter(title)) {
				Exception exception=null;
				action=() => {
					try {
						// The method reports progress through the waiter's session callback.
						method(waiter.processSession.OnProgress);
					} catch(Exception ex) {
						// Caught here and rethrown on the calling thread. The catch runs before
						// the finally, so the exception is stored before the waiter is released.
						exception=ex;
					} finally {
						CloseOK(waiter);
					}
				};
				EndTask2(waiter, action, delayTime);

				//Handle the exception caused by the cancel behaviour of user.
				//Or, the next waiter will be closed immediately.
				//For threads that bypass the main message loop,
				//you must manually close the IWaiter object after the work process.
				if(exception!=null) {
					// Only reached when the waiter was not cancelled, because a cancel throws
					// UserCancelException first.
					throw exception;
				}
			}
		}

		public static T Execute<T>(Func<Func<int, bool>,T> method, string title = null, int delayTime = DefaultDelayTime, bool cancelable = DefaultAllowCancel)
		{
			Action action;
			using (ProcessWaiter waiter = new ProcessWaiter(title))
			{
				T methodResult = default(T);
				Exception exception = null;
				action = () =>
				{
					try
					{
						// Same capture pattern as the Action overload; the result is returned only
						// if no exception was stored.
						methodResult=method(waiter.processSession.OnProgress);
					}
					catch (Exception ex)
					{
						exception = ex;
					}
					finally
					{
						CloseOK(waiter);
					}
				};
				EndTask2(waiter, action, delayTime);

				//Handle the exception caused by the cancel behaviour of user.
				//Or, the next waiter will be closed immediately.
				//For threads that bypass the main message loop,
				//you must manually close the IWaiter object after the work process.
				if (exception != null)
				{
					throw exception;
				}

				return methodResult;
			}
		}

		/// <summary>
		/// 等待耗时的任务
		/// </summary>
		/// <param name="action">方法</param>
		/// <exception cref="UserCancelException">用户终止了任务</exception>
		private static void EndTask2(IWaiter waiter, Action action, int delayTime=0)
		{
			// Never calls EndInvoke, so callers capture exceptions inside the action instead.
			CancellableTask task = new CancellableTask(action);
			IAsyncResult result = task.BeginInvoke(null, null, null);
			if(!CheckAsyncResult(result, delayTime)) {
				return;
			}

			// 显示进度条
			if (!waiter.Wait())
			{
				// 用户点击了【取消】按钮，取消当前的任务
				task.CancelAsync();
				throw new UserCancelException();
			}
		}
	}
}
