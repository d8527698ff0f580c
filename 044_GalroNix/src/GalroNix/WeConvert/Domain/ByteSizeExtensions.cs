namespace GalroNix.WeConvert.Domain
{
	public static class ByteSizeExtensions
	{
		/// <summary>
		/// A byte count as the list shows it, e.g. "1.5 MB".
		/// </summary>
		public static string ByteSizeToString(this long bytes)
		{
			return GalroNix.Windows.IO.ByteFormatter.ToString(bytes);
		}
	}
}
