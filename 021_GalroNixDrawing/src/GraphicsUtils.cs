using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GalroNix.Drawing
{
    public static class GraphicsUtils
    {
        /// <summary>
        /// A rectangle outline whose corners are rounded with the given radii, clockwise from the
        /// top left; a radius of 0 leaves that corner square.
        /// </summary>
        public static GraphicsPath RoundRect(Rectangle r, int topLeft, int topRight, int bottomRight, int bottomLeft)
        {
            GraphicsPath path = new GraphicsPath();
            AddCorner(path, r.Left, r.Top, topLeft, 180);
            AddCorner(path, r.Right - topRight * 2, r.Top, topRight, 270);
            AddCorner(path, r.Right - bottomRight * 2, r.Bottom - bottomRight * 2, bottomRight, 0);
            AddCorner(path, r.Left, r.Bottom - bottomLeft * 2, bottomLeft, 90);
            path.CloseFigure();
            return path;
        }

        static void AddCorner(GraphicsPath path, int x, int y, int radius, float startAngle)
        {
            if (radius <= 0)
            {
                // A square corner: the path only passes through the corner point.
                path.AddLine(x, y, x, y);
                return;
            }
            path.AddArc(x, y, radius * 2, radius * 2, startAngle, 90);
        }

        /// <summary>
        /// A rectangle outline with all corners rounded by radiusX across and radiusY down.
        /// </summary>
        public static GraphicsPath CreateRoundPath(Rectangle r, int radiusX, int radiusY)
        {
            GraphicsPath path = new GraphicsPath();
            int dx = Math.Max(1, Math.Min(radiusX * 2, r.Width));
            int dy = Math.Max(1, Math.Min(radiusY * 2, r.Height));
            path.AddArc(r.Left, r.Top, dx, dy, 180, 90);
            path.AddArc(r.Right - dx, r.Top, dx, dy, 270, 90);
            path.AddArc(r.Right - dx, r.Bottom - dy, dx, dy, 0, 90);
            path.AddArc(r.Left, r.Bottom - dy, dx, dy, 90, 90);
            path.CloseFigure();
            return path;
        }
    }
}
