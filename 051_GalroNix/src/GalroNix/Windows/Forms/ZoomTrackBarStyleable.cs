using System.Drawing;
using GalroNix.Windows.Forms.Ribbons;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// Paints the zoom track bar's button in the ribbon's colours under the Office 2010 and
    /// Windows 7 styles; the other styles keep the plain look.
    /// </summary>
    public class ZoomTrackBarStyleable : ControlStyleable<ZoomTrackBar>
    {
        public ZoomTrackBarStyleable(ZoomTrackBar target)
            : base(target)
        {
        }

        protected override void DoUpdate()
        {
            base.DoUpdate();
            ZoomTrackBar bar = Target;
            switch (RibbonLayoutManager.DefaultStyle)
            {
                case RibbonStyle.Office2010Blue:
                case RibbonStyle.Office2010BlueMedium:
                case RibbonStyle.Office2010BlueCompact:
                case RibbonStyle.Office2010Black:
                case RibbonStyle.Office2010BlackMedium:
                case RibbonStyle.Office2010BlackCompact:
                case RibbonStyle.Windows7:
                case RibbonStyle.Windows7Large:
                case RibbonStyle.Windows7Compact:
                    bar.UseCustomRender = true;
                    // North and south are taken crosswise, so the button runs opposite to the tab.
                    bar.ButtonBackSouth = RibbonLayoutManager.ColorTable.TabNormal.ContentNorth;
                    bar.ButtonBackNorth = RibbonLayoutManager.ColorTable.TabNormal.ContentSouth;
                    bar.ButtonBackHot = RibbonLayoutManager.ColorTable.ButtonSelected.BgOut;
                    bar.ButtonBorder = Color.Black;
                    break;
                default:
                    bar.UseCustomRender = false;
                    break;
            }
        }
    }
}
