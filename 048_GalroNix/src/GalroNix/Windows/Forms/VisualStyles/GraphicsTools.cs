using System.Drawing;
using System.Drawing.Drawing2D;

namespace GalroNix.Windows.Forms.VisualStyles
{
    /// <summary>
    /// Creates rounded GraphicsPath shapes.
    /// </summary>
    internal static class GraphicsTools
    {

        /// <summary>
        /// Creates a rectangle path with all four corners rounded.
        /// </summary>
        public static GraphicsPath CreateRoundRectangle(Rectangle rectangle, int radius)
        {
            GraphicsPath path = new GraphicsPath();

            int l = rectangle.Left;
            int t = rectangle.Top;
            int w = rectangle.Width;
            int h = rectangle.Height;
            // Each corner arc sits in a square with sides of twice the radius; radius 5 gives
            // 10×10 corners. A radius over half the width or height makes the corners overlap.
            int rd = radius << 1;

            // Angles are in degrees, clockwise from the x axis because y grows downward. Starting
            // at 180 and sweeping 90 gives the top-left corner.
            path.AddArc(l, t, rd, rd, 180, 90);
            path.AddLine(l + radius, t, l + w - radius, t);

            path.AddArc(l + w - rd, t, rd, rd, 270, 90);
            // Edges reach l + w and t + h, so a shape at 0 with width 10 spans x 0 to 10
            // inclusive.
            path.AddLine(l + w, (t + radius), (l + w), (t + h - radius));

            path.AddArc(l + w - rd, t + h - rd, rd, rd, 0, 90);
            path.AddLine(l + w - radius, t + h, l + radius, t + h);

            path.AddArc(l, t + h - rd, rd, rd, 90, 90);
            path.AddLine(l, t + h - radius, l, t + radius);

            // CloseFigure joins the last point back to the start of the first arc.
            path.CloseFigure();

            return path;
        }

        /// <summary>
        /// Creates a rectangle path with the top corners rounded.
        /// </summary>
        /// <param name="rectangle">Bounds of the shape.</param>
        /// <param name="radius">Corner radius</param>
        /// <returns>GraphicsPath with rounded top corners</returns>
        public static GraphicsPath CreateTopRoundRectangle(Rectangle rectangle, int radius)
        {
            GraphicsPath path = new GraphicsPath();

            int l = rectangle.Left;
            int t = rectangle.Top;
            int w = rectangle.Width;
            int h = rectangle.Height;
            int rd = radius << 1;

            path.AddArc(l, t, rd, rd, 180, 90);
            path.AddLine(l + radius, t, l + w - radius, t);

            path.AddArc(l + w - rd, t, rd, rd, 270, 90);
            // The bottom corners are square, so the right edge runs straight down to t + h.
            path.AddLine(l + w, (t + radius), (l + w), t + h);

            path.AddLine(l + w, t + h, l, t + h);
            path.AddLine(l, t + h, l, t + radius);

            path.CloseFigure();

            return path;
        }

        /// <summary>
        /// Creates a rectangle path with the bottom corners rounded.
        /// </summary>
        /// <param name="rectangle">Bounds of the shape.</param>
        /// <param name="radius">Corner radius</param>
        /// <returns>GraphicsPath with rounded bottom corners</returns>
        public static GraphicsPath CreateBottomRoundRectangle(Rectangle rectangle, int radius)
        {
            GraphicsPath path = new GraphicsPath();

            int l = rectangle.Left;
            int t = rectangle.Top;
            int w = rectangle.Width;
            int h = rectangle.Height;
            int rd = radius << 1;

            path.AddLine(l + radius, t, l + w - radius, t);
            path.AddLine(l + w, (t + radius), (l + w), t + h - radius);

            path.AddArc(l + w - rd, t + h - rd, rd, rd, 0, 90);
            path.AddLine(l + w - radius, t + h, l + radius, t + h);

            path.AddArc(l, t + h - rd, rd, rd, 90, 90);
            path.AddLine(l, t + h - radius, l, t + radius);

            path.CloseFigure();

            return path;
        }
    }

}
