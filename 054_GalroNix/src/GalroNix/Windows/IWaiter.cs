using System;

namespace GalroNix.Windows
{
	/// <summary>
	/// 可终止执行的任务
	/// </summary>
	public interface IWaiter:IDisposable
	{
		/// <summary>
		/// 关闭进度，表示任务完成
		/// </summary>
		void CloseOK();

		/// <summary>
		/// 挂起当前线程，直到任务完成
		/// </summary>
		/// <returns>是否任务已经完成，如果完成返回true，否则返回false</returns>
		bool Wait();
	}
}
