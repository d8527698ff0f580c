using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GalroNix.WePaint.PresentationCore
{
    /// <summary>
    /// An area of a surface in pixels, over a GDI+ region.
    /// </summary>
    public sealed class PdnRegion : IDisposable
    {
        private static readonly Graphics measuringGraphics = Graphics.FromImage(new Bitmap(1, 1));
        private Region region;

        public PdnRegion(Rectangle rect)
        {
            this.region = new Region(rect);
        }

        public PdnRegion(GraphicsPath path)
        {
            this.region = new Region(path);
        }

        public PdnRegion(Region region)
        {
            this.region = region;
        }

        /// <summary>
        /// The GDI+ region itself; callers must not change or dispose it.
        /// </summary>
        public Region GetRegionReadOnly()
        {
            return this.region;
        }

        public Rectangle GetBoundsInt()
        {
            return Rectangle.Ceiling(this.region.GetBounds(measuringGraphics));
        }

        /// <summary>
        /// The region as whole-pixel rectangles that do not overlap.
        /// </summary>
        public Rectangle[] GetRegionScansReadOnlyInt()
        {
            RectangleF[] scans = this.region.GetRegionScans(new Matrix());
            Rectangle[] result = new Rectangle[scans.Length];
            for (int i = 0; i < scans.Length; ++i)
            {
                result[i] = Rectangle.Round(scans[i]);
            }
            return result;
        }

        public void Intersect(Rectangle rect)
        {
            this.region.Intersect(rect);
        }

        public PdnRegion Clone()
        {
            return new PdnRegion(this.region.Clone());
        }

        public void Dispose()
        {
            if (this.region != null)
            {
                this.region.Dispose();
                this.region = null;
            }
        }
    }
}
