/*
 * Paints the back of the selected vertical thumb by filling the whole rectangle with a horizontal
 * gradient between two of the base class's thumb colors, then drawing a one-pixel line in a third
 * color down the left edge of the inner rectangle.
 */
namespace GalroNix.Windows.Forms {
    using System.Windows.Forms;
    using System.Drawing;
    using System.Drawing.Drawing2D;

    public class ThumbVerticalSelectedVisual : ThumbVerticalVisual {
        protected override void PaintBack(Graphics graphics, Rectangle r, Rectangle innerRect) {
            using (LinearGradientBrush brush = new LinearGradientBrush(r,
                    thumbColors[4], thumbColors[5], System.Drawing.Drawing2D.LinearGradientMode.Horizontal)) {
                graphics.FillRectangle(brush, r);
            }

            using (Pen pen = new Pen(thumbColors[7])) {
                graphics.DrawLine(pen, innerRect.X, innerRect.Y, innerRect.X, innerRect.Bottom);
            }
        }
    }
}
