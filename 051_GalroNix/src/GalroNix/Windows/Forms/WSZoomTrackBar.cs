/*
 * ZoomTrackBar that registers its own ZoomTrackBarStyleable with RibbonLayoutManager on
 * construction.
 */
using GalroNix.Windows.Forms.Ribbons;

namespace GalroNix.Windows.Forms
{
    public class WSZoomTrackBar : ZoomTrackBar
    {
        public WSZoomTrackBar()
        {
            RibbonLayoutManager.AddStyleable(new ZoomTrackBarStyleable(this));
        }
    }
}
