/*
 * Paints a vertical strip background into the given bounds using the first five entries of
 * backgroundColors. It draws single-pixel lines in the first and second colors near the edges,
 * then two side-by-side horizontal gradients: third to fourth color, then fourth to fifth.
 */
using GalroNix.Windows.Visual;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace GalroNix.Windows.Forms
{
    public class ScrollBackgroundVerticalVisual : IVisual
    {
        public Color[] backgroundColors;

        public void Paint(Graphics graphics, Rectangle bounds)
        {

            using (var pen = new Pen(backgroundColors[0]))
            {
                graphics.DrawLine(pen, bounds.Left + 1, bounds.Top + 1, bounds.Left + 1, bounds.Bottom - 1);
                graphics.DrawLine(pen, bounds.Right - 2, bounds.Top + 1, bounds.Right - 2, bounds.Bottom - 1);

            }
            using (var pen = new Pen(backgroundColors[1]))
            {
                graphics.DrawLine(pen, bounds.Left + 2, bounds.Top + 1, bounds.Left + 2, bounds.Bottom - 1);
            }

            var rect = new Rectangle(bounds.Left + 3, bounds.Top, (bounds.Width - 2) / 2, bounds.Height);
            {
                // The second half starts one pixel left of the first half's right edge, so the two
                // gradients overlap by one pixel.
                var rect2 = new Rectangle(rect.Right - 1, rect.Top, (bounds.Width - 2) / 2 - 1, rect.Height);
                using (var brush = new LinearGradientBrush(rect, backgroundColors[2], backgroundColors[3], LinearGradientMode.Horizontal))
                    graphics.FillRectangle(brush, rect);
                using (var brush = new LinearGradientBrush(rect2, backgroundColors[3], backgroundColors[4], LinearGradientMode.Horizontal))
                    graphics.FillRectangle(brush, rect2);
            }

        }
    }
}
