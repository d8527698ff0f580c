using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// The Windows 7 layout: the application button at the start of the tab row.
    /// </summary>
    public class RibbonWindows7LargeLayout : RibbonLayout
    {
        public RibbonWindows7LargeLayout()
        {
            ApplicationMenuBounds = new Rectangle(0, CaptionBarHeight + 1, 56, 24);
            ApplicationMenuDropDownContentMargin = new Padding(2, 2, 2, 2);
            TabsMargin = new Padding(6, 25, 20, 0);
        }

        public override int GetFullHeightWithoutBottomBar(Ribbon ribbon)
        {
            return 147;
        }
    }
}
