/*
 * Builds a top-to-bottom two-color gradient brush, falling back to a 1×1 square at the origin when
 * the bounds are empty.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GalroNix.Drawing
{
    public static class BrushUtils
    {
        public static LinearGradientBrush CreateVerticalBrush (RectangleF bounds, Color color1, Color color2)
        {
            if (SizeFUtils.IsEmpty(bounds))
                bounds = new RectangleF (0f, 0f, 1f, 1f);   // 기본값..

            return new LinearGradientBrush (bounds, color1, color2, LinearGradientMode.Vertical);
        }
    }

}
