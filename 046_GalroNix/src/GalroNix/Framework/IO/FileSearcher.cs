/*
 * Lists the files under a directory, either on a background thread or synchronously, and reports
 * them through events. BeginSearch starts a thread that runs Search. Search reports progress 0,
 * then either hands one directory's files to FilesFound or walks the whole tree through DoSearch.
 * In the tree walk, a ProgressManager session turns nested tasks into percentages that are
 * forwarded to ProgressChanged. Exceptions are swallowed, and SearchEnded is raised when Search
 * returns or when Cancel aborts the thread. Handlers run on whichever thread executes Search.
 */
using System.Threading;
using System.IO;
using System;
using GalroNix.Services.ProgressManagement;
using GalroNix.Framework.ComponentModel;

namespace GalroNix.Framework.IO
{
	/// <summary>
	/// 文件系统尝试器。
	/// </summary>
	public class FileSearcher
	{
		/// <summary>用于异步搜索文件的线程实例。</summary>
		private Thread thread;

		/// <summary>
		/// 在添加文件时调用。
		/// </summary>
		public event EventHandler<ItemEventArgs<String[]>> FilesFound;

		/// <summary>
		/// 搜索被取消或结束时调用。
		/// </summary>
		public event EventHandler SearchEnded;

		/// <summary>
		/// 搜索连度发生变化时调用。由于异步搜索文件与修改跟踪机制并不保险，所以该函数可能在返回之前进度出现回退或者存在断点。
		/// </summary>
		public event System.ComponentModel.ProgressChangedEventHandler ProgressChanged;




		/// <summary>
		/// 开始异步搜索指定目录下的文件。
		/// </summary>
		/// <param name="path">搜索的目录。</param>
		/// <param name="includeSubFolders">搜索时是否包括子目录。 ture：包括子目录； false：不包括子目录 </param>
		public void BeginSearch(string path, bool includeSubFolders)
		{
			// A new thread is built only when there is none or the previous one has finished; the
			// lambda captures this call's path and flag.
			if (thread == null || !thread.IsAlive)
			{
				thread = new Thread(()=>{
					Search(path, includeSubFolders);
				});

				// Background, so a running search does not keep the process alive.
				thread.IsBackground = true;
			}

			thread.Start();
		}

		/// <summary>
		/// 取消文件搜索。
		/// </summary>
		public void Cancel()
		{
			if (thread == null)
			{
				return;
			}

			if (!thread.IsAlive)
			{
				return;
			}

			thread.Abort();
			this.RaiseSearchEnded();
		}

		/// <summary>
		/// 搜索指定目录下的所有文件。
		/// </summary>
		/// <param name="path"></param>
		/// <param name="includeSubFolders"></param>
		public void Search(string path, bool includeSubFolders)
		{
			ReportProgress(0);

			try
			{
				if (!includeSubFolders)
				{
					string[] allFile = System.IO.Directory.GetFiles(path);

					if (FilesFound != null)
					{
						FilesFound(this, new ItemEventArgs<string[]>(allFile));
					}

					ReportProgress(100);
				}
				else
				{
					// The handler is attached before DoSearch starts, so progress from the first
					// task is forwarded too.
					var session = ProgressManager.Default.BeginSession();
					session.ProgressChanged += new EventHandler<ProgressSessionChangedEventArgs>(session_ProgressChanged);


					DoSearch(path, session);
				}
			}
			catch (Exception)
			{
			}

			this.RaiseSearchEnded();
		}

		private void session_ProgressChanged(object sender, ProgressSessionChangedEventArgs e)
		{
			ReportProgress(e.ProgressIntValue);
		}

		private void DoSearch(string path, ProgressSession session)
		{
			using (var taskA = session.BeginTask())
			{
				// A failure here, such as an unreadable folder, ends this folder's work, but the
				// caller goes on with its next sibling.
				try
				{
					session.BeginCountChildren();

					string[] subFolders = System.IO.Directory.GetDirectories(path);

					// Splits this folder's task into one unit for its own files plus one per
					// subfolder; with 3 subfolders that gives 4 units.
					session.EndCountChildren(subFolders.Length + 1);

					using (var taskB = session.BeginTask())
					{
						string[] allFile = System.IO.Directory.GetFiles(path);

						RaiseFilesFound(allFile);
					}

					foreach (string subPath in subFolders)
					{
						DoSearch(subPath, session);
					}
				}
				catch (Exception)
				{
				}
			}
		}


		/// <summary>
		/// 通知文件已经被找到。
		/// </summary>
		/// <param name="files">已经找到的文件列表。</param>
		protected void RaiseFilesFound(String[] files)
		{
			this.OnFilesFound(new ItemEventArgs<String[]>(files));
		}

		/// <summary>
		/// 引发 FilesFound 事件。
		/// </summary>
		/// <param name="e"></param>
		protected virtual void OnFilesFound(ItemEventArgs<String[]> e)
		{
			if (FilesFound != null)
			{
				FilesFound(this, e);
			}
		}




		/// <summary>
		/// 通知搜索已经结束。
		/// </summary>
		protected void RaiseSearchEnded()
		{
			this.OnSearchEnded(EventArgs.Empty);
		}

		/// <summary>
		/// 引发 SearchEnded 事件。
		/// </summary>
		/// <param name="e"></param>
		protected virtual void OnSearchEnded(EventArgs e)
		{
			if (this.SearchEnded != null)
			{
				this.SearchEnded(this, e);
			}
		}




		private void ReportProgress(int progress)
		{
			if (ProgressChanged != null)
			{
				ProgressChanged(this, new System.ComponentModel.ProgressChangedEventArgs(progress, null));
			}
		}
	}
}
