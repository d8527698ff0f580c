using System;

namespace GalroNix.Windows.IO
{
	public static class TimeUtils
	{
		/// <summary>
		/// Drops the fraction of a second, e.g. 00:01:05.734 gives "00:01:05".
		/// </summary>
		public static string TruncateToSecondsString(TimeSpan time)
		{
			return TimeSpan.FromSeconds(Math.Truncate(time.TotalSeconds)).ToString();
		}
	}
}
