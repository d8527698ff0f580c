using System.Drawing;
using System.Drawing.Drawing2D;

namespace GalroNix.Drawing
{
    public static class GraphicsExtensions
    {
        /// <summary>
        /// Outlines the path with a one-pixel pen of the colour.
        /// </summary>
        public static void DrawPath(this Graphics graphics, GraphicsPath path, Color color)
        {
            using (Pen pen = new Pen(color))
            {
                graphics.DrawPath(pen, path);
            }
        }

        /// <summary>
        /// Fills the path with a solid brush of the colour.
        /// </summary>
        public static void FillPath(this Graphics graphics, GraphicsPath path, Color color)
        {
            using (Brush brush = new SolidBrush(color))
            {
                graphics.FillPath(brush, path);
            }
        }

        /// <summary>
        /// Outlines bounds, less one pixel on the right and bottom, with rounded corners of the
        /// given radii.
        /// </summary>
        public static void DrawRoundBorder(this Graphics graphics, Rectangle bounds, int radiusX, int radiusY, Color color)
        {
            Rectangle r = new Rectangle(bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
            if (r.Width <= 0 || r.Height <= 0)
                return;
            int dx = System.Math.Max(1, System.Math.Min(radiusX * 2, r.Width));
            int dy = System.Math.Max(1, System.Math.Min(radiusY * 2, r.Height));
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddArc(r.X, r.Y, dx, dy, 180, 90);
                path.AddArc(r.Right - dx, r.Y, dx, dy, 270, 90);
                path.AddArc(r.Right - dx, r.Bottom - dy, dx, dy, 0, 90);
                path.AddArc(r.X, r.Bottom - dy, dx, dy, 90, 90);
                path.CloseFigure();
                DrawPath(graphics, path, color);
            }
        }

        /// <summary>
        /// Outlines the path with a pen of the colour and width.
        /// </summary>
        public static void DrawPath(this Graphics graphics, GraphicsPath path, Color color, float width)
        {
            using (Pen pen = new Pen(color, width))
            {
                graphics.DrawPath(pen, path);
            }
        }

        /// <summary>
        /// Outlines the path with a one-pixel pen of the colour, then disposes the path.
        /// </summary>
        public static void DrawPathDispose(this Graphics graphics, GraphicsPath path, Color color)
        {
            using (path)
            {
                DrawPath(graphics, path, color);
            }
        }

        /// <summary>
        /// Fills the rectangle with a solid brush of the colour.
        /// </summary>
        public static void FillRectangle(this Graphics graphics, Color color, Rectangle rect)
        {
            using (Brush brush = new SolidBrush(color))
            {
                graphics.FillRectangle(brush, rect);
            }
        }

        /// <summary>
        /// Draws the text in the colour, placed in bounds by the alignment.
        /// </summary>
        public static void DrawString(this Graphics graphics, string text, Font font, Color color, Rectangle bounds, ContentAlignment alignment)
        {
            using (Brush brush = new SolidBrush(color))
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = AlignmentUtils.ConvertToStringHAlign(alignment);
                format.LineAlignment = AlignmentUtils.ConvertToStringVAlign(alignment);
                graphics.DrawString(text, font, brush, bounds, format);
            }
        }
    }
}
