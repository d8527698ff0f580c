using System.Drawing;

namespace GalroNix.WePaint.PresentationCore.Drawing
{
    public static class RegionUtils
    {
        /// <summary>
        /// The region's bounding rectangle grown by a pixel on every side, so that it holds every
        /// pixel an antialiased edge of the region may touch.
        /// </summary>
        public static PdnRegion SimplifyAndInflateRegion(PdnRegion region)
        {
            Rectangle bounds = region.GetBoundsInt();
            bounds.Inflate(1, 1);
            return new PdnRegion(bounds);
        }

        public static PdnRegion RectanglesToRegion(Rectangle[] rectangles)
        {
            Region region = new Region(Rectangle.Empty);
            foreach (Rectangle rect in rectangles)
            {
                region.Union(rect);
            }
            return new PdnRegion(region);
        }
    }
}
