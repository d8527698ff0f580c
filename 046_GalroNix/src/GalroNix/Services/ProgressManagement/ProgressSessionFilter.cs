namespace GalroNix.Services.ProgressManagement
{
	public class ProgressSessionFilter
	{
		/// <summary>
		/// 最小任务层面
		/// </summary>
		public int MinTaskLevel = 0;


		/// <summary>
		/// 最大任务层面(0表示指定任务，-1任不限制)
		/// </summary>
		public int MaxTaskLevel = -1;

		public ProgressSessionFilter(int minTaskLevel,int maxTaskLevel)
		{
			this.MinTaskLevel = minTaskLevel;
			this.MaxTaskLevel = maxTaskLevel;
		}

		public ProgressSessionFilter(int maxTaskLevel) : this(0,maxTaskLevel) {}

		public bool Filter(ProgressSession session)
		{
			// A session is accepted when its current task level lies between the minimum and
			// maximum.
			if (session.TaskManager.CurrentTaskLevel < this.MinTaskLevel)
				return false;

			// A maximum of -1 removes the upper bound.
			if (this.MaxTaskLevel != -1 && session.TaskManager.CurrentTaskLevel > this.MaxTaskLevel)
				return false;

			return true;
		}
	}
}
