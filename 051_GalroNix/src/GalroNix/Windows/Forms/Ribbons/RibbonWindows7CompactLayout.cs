/*
 * Compact Windows 7 layout with tighter item and group margins, an item font one point smaller
 * than the menu font, a fixed height of 112 without the bottom bar, and large images scaled to
 * three quarters.
 */
using GalroNix.Drawing;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
	public class RibbonWindows7CompactLayout : RibbonWindows7Layout
	{
		public RibbonWindows7CompactLayout()
		{
			ItemMargin = new Padding(2, 1, 2, 1);
			GroupMargin = new Padding(3, 0, 1, 0);
			Font menuFont = SystemFonts.MenuFont;
			ItemFont = new Font(menuFont.FontFamily, menuFont.Size - 1f, menuFont.Style);
		}

		public override int GetFullHeightWithoutBottomBar(Ribbon ribbon)
		{
			return 112;
		}

		public override Size GetLargeImageSize(Size originalSize)
		{
			// For example, 32x32 becomes 24x24; integer division truncates, so a width of 30
			// becomes 22.
			return new Size(originalSize.Width * 24 / 32, originalSize.Height * 24 / 32);
		}
	}
}
