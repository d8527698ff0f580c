using System;
using System.Drawing;

namespace GalroNix.Drawing
{
    public static class RectangleUtils
    {
        /// <summary>
        /// A box of the given size placed inside container by alignment.
        /// </summary>
        public static Rectangle GetBounds(Rectangle container, Size size, ContentAlignment alignment)
        {
            return new Rectangle(GetLocation(container, size, alignment), size);
        }

        /// <summary>
        /// bounds moved inside container by alignment, only along the given orientation.
        /// </summary>
        public static Rectangle GetBounds(Rectangle container, Rectangle bounds, ContentAlignment alignment, AlignmentOrientation orientation)
        {
            Point aligned = GetLocation(container, bounds.Size, alignment);
            if ((orientation & AlignmentOrientation.Horizontal) != 0)
                bounds.X = aligned.X;
            if ((orientation & AlignmentOrientation.Vertical) != 0)
                bounds.Y = aligned.Y;
            return bounds;
        }

        /// <summary>
        /// bounds clipped to clip.
        /// </summary>
        public static Rectangle GetBounds(Rectangle bounds, Rectangle clip)
        {
            return Rectangle.Intersect(bounds, clip);
        }

        /// <summary>
        /// A box of the given size centred on center.
        /// </summary>
        public static Rectangle GetBounds(Point center, Size size)
        {
            return new Rectangle(center.X - size.Width / 2, center.Y - size.Height / 2, size.Width, size.Height);
        }

        /// <summary>
        /// A square of side twice the radius, centred on center.
        /// </summary>
        public static RectangleF RectangleFromCenter(PointF center, float radius)
        {
            return new RectangleF(center.X - radius, center.Y - radius, radius * 2, radius * 2);
        }

        static Point GetLocation(Rectangle container, Size size, ContentAlignment alignment)
        {
            int x, y;
            switch (alignment)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.BottomLeft:
                    x = container.Left;
                    break;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    x = container.Right - size.Width;
                    break;
                default:
                    x = container.Left + (container.Width - size.Width) / 2;
                    break;
            }
            switch (alignment)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.TopCenter:
                case ContentAlignment.TopRight:
                    y = container.Top;
                    break;
                case ContentAlignment.BottomLeft:
                case ContentAlignment.BottomCenter:
                case ContentAlignment.BottomRight:
                    y = container.Bottom - size.Height;
                    break;
                default:
                    y = container.Top + (container.Height - size.Height) / 2;
                    break;
            }
            return new Point(x, y);
        }

        /// <summary>
        /// The point of bounds named by alignment: a corner, the middle of an edge, or the centre.
        /// </summary>
        public static Point GetLocation(Rectangle bounds, ContentAlignment alignment)
        {
            Point p = GetLocation(bounds, Size.Empty, alignment);
            return p;
        }

        public static Point GetCenter(Rectangle bounds)
        {
            return new Point(bounds.Left + bounds.Width / 2, bounds.Top + bounds.Height / 2);
        }

        /// <summary>
        /// A box of the given size whose right and bottom edges are right and bottom.
        /// </summary>
        public static Rectangle FromRBSize(int right, int bottom, Size size)
        {
            return new Rectangle(right - size.Width, bottom - size.Height, size.Width, size.Height);
        }

        /// <summary>
        /// The box spanned by two corner points, in any order.
        /// </summary>
        public static Rectangle PointsToRectangle(Point point1, Point point2)
        {
            int left = Math.Min(point1.X, point2.X);
            int top = Math.Min(point1.Y, point2.Y);
            return new Rectangle(left, top, Math.Abs(point1.X - point2.X), Math.Abs(point1.Y - point2.Y));
        }
    }
}
