using System;

namespace GalroNix.Windows.IO
{
	/// <summary>
	/// Writes a byte count in the largest unit that keeps it at 1 or more, e.g. "1.5 MB".
	/// </summary>
	public static class ByteFormatter
	{
		static readonly string[] units = { "B", "KB", "MB", "GB", "TB" };

		public static string ToString(long bytes)
		{
			double value = bytes;
			int unit = 0;
			while (Math.Abs(value) >= 1024 && unit < units.Length - 1) {
				value /= 1024;
				unit++;
			}
			return unit == 0 ? string.Format("{0} {1}", bytes, units[0]) : string.Format("{0:0.##} {1}", value, units[unit]);
		}
	}
}
