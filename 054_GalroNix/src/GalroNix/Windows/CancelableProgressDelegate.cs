namespace GalroNix.Windows
{
	/// <summary>
	/// 报告任务进展的带有取消功能的委托
	/// </summary>
	/// <param name="progress">进度条，范围：0-100</param>
	/// <returns>当返回false时，取消任务</returns>
	public delegate bool CancelableProgressDelegate(int progress);
}
