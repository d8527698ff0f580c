/*
 * Builds GDI+ GraphicsPath outlines for custom painting: rectangles with a chosen set of rounded
 * corners, and track bar thumbs with one pointed side. Both methods create a new path, add
 * segments in clockwise order and close the figure, handing the path to the caller. GraphicsPath
 * links each added arc or line to the previous one with a straight segment, so only the corners
 * and some edges are added explicitly.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using GalroNix.WeClip.PresentationCore;

namespace GalroNix.Windows.Forms.SplitContainers
{
    /// <summary>
    /// GraphicsPath操作クラス
    /// </summary>
    public static class GraphicsPathHelper
    {
        /// <summary>
        /// radius is the width and height of each arc's bounding square, so the visible corner
        /// radius is half of it. With correction, right and bottom coordinates move in by one pixel
        /// because Rectangle.Right and Bottom lie just outside the area; for rect (0, 0, 100, 50)
        /// and radius 10, the top-right arc box starts at x 89 and the bottom arcs at y 39.
        /// </summary>
        public static GraphicsPath CreatePath(Rectangle rect, int radius, RoundStyle style, bool correction)
        {
            GraphicsPath gp = new GraphicsPath();
            int corr = (correction) ? 1 : 0;

            switch (style)
            {
                case RoundStyle.None:
                    gp.AddRectangle(rect);
                    break;
                case RoundStyle.All:
                    // GDI+ angles run clockwise from the positive x axis, so start angles 180,
                    // 270, 0 and 90 give the top-left, top-right, bottom-right and bottom-left
                    // corners in order.
                    gp.AddArc(rect.X, rect.Y, radius, radius, 180, 90);
                    gp.AddArc(rect.Right - radius - corr, rect.Y, radius, radius, 270, 90);
                    gp.AddArc(rect.Right - radius - corr, rect.Bottom - radius - corr, radius, radius, 0, 90);
                    gp.AddArc(rect.X, rect.Bottom - radius - corr, radius, radius, 90, 90);
                    break;
                case RoundStyle.Left:
                    gp.AddArc(rect.X, rect.Y, radius, radius, 180, 90);
                    // A square corner comes from a line endpoint that the path joins to the
                    // neighboring arc.
                    gp.AddLine(rect.Right - corr, rect.Y, rect.Right - corr, rect.Bottom - corr);
                    gp.AddArc(rect.X, rect.Bottom - radius - corr, radius, radius, 90, 90);
                    break;
                case RoundStyle.Right:
                    gp.AddArc(rect.Right - radius - corr, rect.Y, radius, radius, 270, 90);
                    gp.AddArc(rect.Right - radius - corr, rect.Bottom - radius - corr, radius, radius, 0, 90);
                    // The left edge keeps rect.X; only the right and bottom coordinates take the
                    // correction.
                    gp.AddLine(rect.X, rect.Bottom - corr, rect.X, rect.Y);
                    break;
                case RoundStyle.Top:
                    gp.AddArc(rect.X, rect.Y, radius, radius, 180, 90);
                    gp.AddArc(rect.Right - radius - corr, rect.Y, radius, radius, 270, 90);
                    gp.AddLine(rect.Right - corr, rect.Bottom - corr, rect.X, rect.Bottom - corr);
                    break;
                case RoundStyle.Bottom:
                    gp.AddArc(rect.Right - radius - corr, rect.Bottom - radius - corr, radius, radius, 0, 90);
                    gp.AddArc(rect.X, rect.Bottom - radius - corr, radius, radius, 90, 90);
                    gp.AddLine(rect.X, rect.Y, rect.Right - corr, rect.Y);
                    break;
                case RoundStyle.BottomLeft:
                    gp.AddArc(rect.X, rect.Bottom - radius - corr, radius, radius, 90, 90);
                    gp.AddLine(rect.X, rect.Y, rect.Right - corr, rect.Y);
                    gp.AddLine(rect.Right - corr, rect.Y, rect.Right - corr, rect.Bottom - corr);
                    break;
                case RoundStyle.BottomRight:
                    gp.AddArc(rect.Right - radius - corr, rect.Bottom - radius - corr, radius, radius, 0, 90);
                    gp.AddLine(rect.X, rect.Bottom - corr, rect.X, rect.Y);
                    gp.AddLine(rect.X, rect.Y, rect.Right - corr, rect.Y);
                    break;
            }
            // A style with no case above leaves the path empty; otherwise CloseFigure joins the
            // last point back to the start.
            gp.CloseFigure();

            return gp;
        }

        public static GraphicsPath CreateTrackBarThumbPath(Rectangle rect, ThumbArrowDirection arrowDirection)
        {
            GraphicsPath gp = new GraphicsPath();
            // The midpoint gives the arrow tip's position on the pointed side.
            PointF center = new PointF(rect.X + (rect.Width / 2f), rect.Y + (rect.Height / 2f));
            float space = 0.0f;

            switch (arrowDirection)
            {
                case ThumbArrowDirection.Left:
                case ThumbArrowDirection.Right:
                    // space is how far the slanted edges reach from the tip: half the side less 4,
                    // for example 5.5 for a rect 19 pixels wide (9.5 - 4).
                    space = rect.Width / 2f - 4f;
                    break;
                case ThumbArrowDirection.Up:
                case ThumbArrowDirection.Down:
                    space = rect.Height / 2f - 4f;
                    break;
                default:
                    break;
            }

            switch (arrowDirection)
            {
                case ThumbArrowDirection.Left:
                    // The tip sits at the left middle and slants to (X + space, Y). The path then
                    // joins the top edge, the full right edge and the bottom edge, and the last
                    // line returns to the tip, giving five sides.
                    gp.AddLine(rect.X, center.Y, rect.X + space, rect.Y + 0);
                    gp.AddLine(rect.Right, rect.Y, rect.Right, rect.Bottom);
                    gp.AddLine(rect.X + space, rect.Bottom, rect.X, center.Y);
                    break;
                case ThumbArrowDirection.Right:
                    gp.AddLine(rect.Right, center.Y, rect.Right - space, rect.Bottom);
                    gp.AddLine(rect.X, rect.Bottom, rect.X, rect.Y);
                    gp.AddLine(rect.Right - space, rect.Y, rect.Right, center.Y);
                    break;
                case ThumbArrowDirection.Up:
                    gp.AddLine(center.X, rect.Y, rect.X, rect.Y + space);
                    gp.AddLine(rect.X, rect.Bottom, rect.Right, rect.Bottom);
                    gp.AddLine(rect.Right, rect.Y + space, center.X, rect.Y + 0);
                    break;
                case ThumbArrowDirection.Down:
                    gp.AddLine(center.X, rect.Bottom, rect.X, rect.Bottom - space);
                    gp.AddLine(rect.X, rect.Y, rect.Right, rect.Y);
                    gp.AddLine(rect.Right, rect.Bottom - space, center.X, rect.Bottom);
                    break;
                // None adds the plain rectangle; a direction with no case here leaves the path
                // empty.
                case ThumbArrowDirection.None:
                    gp.AddRectangle(rect);
                    break;
            }
            gp.CloseFigure();

            return gp;
        }
    }
}
