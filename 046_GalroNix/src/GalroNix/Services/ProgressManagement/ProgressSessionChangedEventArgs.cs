/*
 * Event data carrying a progress fraction in the range 0 to 1, also exposed as a whole percent.
 */
using System;


namespace GalroNix.Services.ProgressManagement
{
	public class ProgressSessionChangedEventArgs : EventArgs
	{
		/// <summary>
		/// 进度(值的范围: 0 - 1)
		/// </summary>
		public double ProgressValue;

		public int ProgressIntValue
		{
			// Floors rather than rounds, so 0.456 gives 45 and 0.999 gives 99.
			get { return (int)Math.Floor(ProgressValue * 100); }
		}

		public ProgressSessionChangedEventArgs(double progressValue)
		{
			ProgressValue = progressValue;
		}
	}
}
