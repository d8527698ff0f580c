/*
 * Styles a zoom track bar to match the current ribbon style whenever the styleable base runs its
 * update. For the Office 2010 and Windows 7 styles it turns on custom drawing and takes button
 * colours from the ribbon colour table. For the other listed styles it turns custom drawing off.
 */
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;

namespace App.Ribbons.Zoom {
    public class ZoomTrackBarStyle : ControlStyleable<ZoomTrackBar> {
        public ZoomTrackBarStyle(ZoomTrackBar target)
            : base(target) {
        }

        protected override void DoUpdate() {
            base.DoUpdate();
            ZoomTrackBar bar = Target;
            switch (RibbonLayoutManager.DefaultStyle) {
                // Styles not listed here leave the bar's settings untouched. So a switch from a
                // custom-drawn style to an unlisted one keeps custom drawing on.
                default:
                    break;
                case RibbonStyle.Office2010:
                case RibbonStyle.Windows7:
                case RibbonStyle.Windows7Blue:
                case RibbonStyle.Windows7Black:
                    bar.UseCustomRender = true;
                    // The tab content colours are crossed: the north colour goes to the south
                    // button background, and the south colour goes to the north.
                    bar.ButtonBackSouth = RibbonLayoutManager.ColorTable.TabNormal.ContentNorth;
                    bar.ButtonBackNorth = RibbonLayoutManager.ColorTable.TabNormal.ContentSouth;
                    bar.ButtonBackHot = RibbonLayoutManager.ColorTable.ButtonSelected.BgOut;
                    bar.ButtonBorder = System.Drawing.Color.Black;
                    break;
                case RibbonStyle.Normal:
                case RibbonStyle.Classic:
                case RibbonStyle.Luna_blue:
                case RibbonStyle.Olympic:
                case RibbonStyle.BlackGlass:
                case RibbonStyle.Windows8:
                case RibbonStyle.Windows10:
                    bar.UseCustomRender = false;
                    break;
            }
        }
    }
}
