using System.Drawing;

namespace GalroNix.Windows.Forms.Tree
{
	public static class StringFormats
	{
		public static readonly StringFormat Centered = CreateCentered();

		private static StringFormat CreateCentered()
		{
			StringFormat format = new StringFormat();
			format.Alignment = StringAlignment.Center;
			format.LineAlignment = StringAlignment.Center;
			return format;
		}
	}
}
