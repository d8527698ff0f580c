/*
 * Metro variant of the Office 2010 layout that puts a 56 by 24 application menu button just below
 * the caption bar and lowercases group captions.
 */
using System.Drawing;

using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonMetroLayout : RibbonOffice2010Layout
    {
        public RibbonMetroLayout()
        {
            ApplicationMenuBounds = new Rectangle(0, CaptionBarHeight + 1, 56, 24);
        }

        public override string GetGroupText(string text)
        {
            // ToLower uses the current culture.
            return text.ToLower();
        }
    }
}
