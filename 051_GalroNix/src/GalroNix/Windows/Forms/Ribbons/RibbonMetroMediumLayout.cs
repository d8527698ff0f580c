/*
 * Metro layout with the compact group margin, inherited item margins and a fixed full height of
 * 124.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonMetroMediumLayout : RibbonMetroLayout
    {
        public RibbonMetroMediumLayout()
            : base()
        {
            GroupMargin = new Padding(3, 0, 1, 0);
        }

        public override int GetFullHeightWithoutBottomBar(Ribbon ribbon)
        {
            return 104 + 20;
        }
    }
}
