using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Tree
{
	public static class LayoutHelper
	{
		public static Size AddPadding(Size size, Padding padding)
		{
			return new Size(size.Width + padding.Horizontal, size.Height + padding.Vertical);
		}

		/// <summary>
		/// Grows the rectangle by the padding on each side.
		/// </summary>
		public static Rectangle AddPadding(Rectangle bounds, Padding padding)
		{
			return new Rectangle(bounds.X - padding.Left, bounds.Y - padding.Top, bounds.Width + padding.Horizontal, bounds.Height + padding.Vertical);
		}

		public static Rectangle RemovePadding(Rectangle bounds, Padding padding)
		{
			return new Rectangle(bounds.X + padding.Left, bounds.Y + padding.Top, bounds.Width - padding.Horizontal, bounds.Height - padding.Vertical);
		}
	}
}
