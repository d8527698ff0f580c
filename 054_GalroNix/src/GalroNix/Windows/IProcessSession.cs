namespace GalroNix.Windows {
	/// <summary>
	/// 当前任务会话
	/// </summary>
	public interface IProcessSession {

		/// <summary>
		/// 继续任务
		/// </summary>
		void Resume();

		/// <summary>
		/// 取消任务
		/// </summary>
		void Cancel();

		/// <summary>
		/// 暂停任务
		/// </summary>
		void Pause();
	}
}
