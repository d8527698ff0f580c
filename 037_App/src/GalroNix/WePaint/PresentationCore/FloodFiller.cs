using System;
using System.Drawing;

namespace GalroNix.WePaint.PresentationCore
{
    public static class FloodFiller
    {
        /// <summary>
        /// Marks in the stencil every pixel of the surface whose colour is within tolerance of cmp
        /// (no channel further off than the tolerance), inside limitRegion when one is given; with
        /// invert the pixels that are further off are marked instead. Without append the stencil
        /// is cleared first. boundingBox gets the bounds of the marked pixels, empty when none.
        /// </summary>
        public static void FillStencilByColor(Surface surface, IBitVector2D stencil, ColorBgra cmp, int tolerance, out Rectangle boundingBox, PdnRegion limitRegion, bool invert, bool append)
        {
            if (!append)
            {
                stencil.Clear(false);
            }
            Rectangle[] areas = limitRegion == null ? new Rectangle[] { surface.Bounds } : limitRegion.GetRegionScansReadOnlyInt();
            int left = int.MaxValue, top = int.MaxValue, right = int.MinValue, bottom = int.MinValue;
            foreach (Rectangle scan in areas)
            {
                Rectangle area = Rectangle.Intersect(scan, surface.Bounds);
                for (int y = area.Top; y < area.Bottom; ++y)
                {
                    for (int x = area.Left; x < area.Right; ++x)
                    {
                        if (IsWithinTolerance(surface[x, y], cmp, tolerance) != invert)
                        {
                            stencil[x, y] = true;
                            left = Math.Min(left, x);
                            top = Math.Min(top, y);
                            right = Math.Max(right, x);
                            bottom = Math.Max(bottom, y);
                        }
                    }
                }
            }
            surface.Unlock();
            boundingBox = right < left ? Rectangle.Empty : Rectangle.FromLTRB(left, top, right + 1, bottom + 1);
        }

        private static bool IsWithinTolerance(ColorBgra a, ColorBgra b, int tolerance)
        {
            return Math.Abs(a.B - b.B) <= tolerance && Math.Abs(a.G - b.G) <= tolerance
                && Math.Abs(a.R - b.R) <= tolerance && Math.Abs(a.A - b.A) <= tolerance;
        }
    }
}
