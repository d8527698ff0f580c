/*
 * Metro ribbon layout with tighter item and group margins, a menu font one size unit smaller, a
 * fixed height, and large images scaled to three quarters.
 */
using System.Drawing;


using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonMetroCompactLayout : RibbonMetroLayout
    {
        public RibbonMetroCompactLayout()
            : base()
        {
            SetCompact();
        }

        void SetCompact()
        {
            ItemMargin = new Padding(2, 1, 2, 1);
            GroupMargin = new Padding(3, 0, 1, 0);

            var defaultFont = SystemFonts.MenuFont;
            ItemFont = new Font(defaultFont.FontFamily, defaultFont.Size - 1, defaultFont.Style);
        }

        public override int GetFullHeightWithoutBottomBar(Ribbon ribbon)
        {
            // Fixed at 112 regardless of the ribbon's contents.
            return 88 + 24;
        }

        public override Size GetLargeImageSize(Size originalSize)
        {
            // Multiplying before the integer division keeps precision: 32 gives 24, 20 gives 15.
            return new Size(originalSize.Width * 24 / 32, originalSize.Height * 24 / 32);
        }
    }
}
