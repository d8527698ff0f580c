using System;
using System.Collections.Generic;
using System.Drawing;

namespace GalroNix.Drawing
{
    public static class RectangleExtensions
    {
        public static Rectangle Shrink(this Rectangle bounds, int left, int top, int right, int bottom)
        {
            // Each edge moves inward by its own inset, so insets larger than the size leave a
            // negative width or height rather than being clamped.
            return Rectangle.FromLTRB(bounds.Left + left, bounds.Top + top, bounds.Right - right, bounds.Bottom - bottom);
        }

        public static Rectangle ShrinkToTop(this Rectangle bounds, int left, int top, int right, double heightProp)
        {
            // The bottom is measured from the original top, not from the inset top, and rounded by
            // Convert.ToInt32; with Y=10, Height=100, top=5 and heightProp=0.25 the result spans
            // 15 to 35.
            return Rectangle.FromLTRB(bounds.Left + left, bounds.Top + top, bounds.Right - right, bounds.Top + Convert.ToInt32(bounds.Height * heightProp));
        }

        public static RectangleF Union(this IEnumerable<RectangleF> items)
        {
            // The Empty seed is skipped by the pairwise Union below, so it never pulls the origin
            // into the result; an empty sequence returns Empty.
            RectangleF result = RectangleF.Empty;

            foreach (RectangleF item in items)
            {
                result = Union(result, item);
            }

            return result;
        }

        public static RectangleF Union(params RectangleF[] items)
        {
            // The cast sends the array to the sequence overload instead of this method calling
            // itself.
            return Union((IEnumerable<RectangleF>)items);
        }

        public static Rectangle Union(this IEnumerable<Rectangle> items)
        {
            // Rectangle.IsEmpty is true only for the all-zero rectangle, so a zero-size rectangle
            // away from the origin still widens the union.
            Rectangle result = Rectangle.Empty;

            foreach (Rectangle item in items)
            {
                result = Union(result, item);
            }

            return result;
        }

        public static Rectangle Union(params Rectangle[] items)
        {
            // The cast selects the sequence overload so the call does not recurse into this one.
            return Union((IEnumerable<Rectangle>)items);
        }

        public static Rectangle Union(this Rectangle a, Rectangle b)
        {
            // An empty side is dropped so that Rectangle.Union does not stretch the result to
            // include it; if both are empty, b is returned.
            if (a.IsEmpty)
                return b;
            if (b.IsEmpty)
                return a;
            return Rectangle.Union(a, b);
        }

        public static RectangleF Union(this RectangleF a, RectangleF b)
        {
            // For RectangleF, IsEmpty holds whenever width or height is not positive, so such
            // rectangles are left out of the union wherever they sit.
            if (a.IsEmpty)
                return b;
            if (b.IsEmpty)
                return a;
            return RectangleF.Union(a, b);
        }

        public static Point BottomLeft(this Rectangle bounds)
        {
            // Bottom and Right are Y+Height and X+Width, one past the last covered row and column.
            return new Point(bounds.Left, bounds.Bottom);
        }

        public static Point MiddleLeft(this Rectangle bounds)
        {
            return new Point(bounds.Left, VMiddle(bounds));
        }

        public static Point MiddleRight(this Rectangle bounds)
        {
            return new Point(bounds.Right, VMiddle(bounds));
        }

        public static Point TopCenter(this Rectangle bounds)
        {
            return new Point(XCenter(bounds), bounds.Top);
        }

        public static int XCenter(this Rectangle bounds)
        {
            // Integer division rounds down for positive widths: X=10, Width=5 gives 12.
            return bounds.X + bounds.Width / 2;
        }

        /// <summary>
        /// Whether the point lies between the left and right edges, both edges included; its Y is not looked at.
        /// </summary>
        public static bool HContains(this Rectangle bounds, Point point)
        {
            return point.X >= bounds.Left && point.X <= bounds.Right;
        }

        public static int YCenter(this Rectangle bounds)
        {
            // Gives the same value as VMiddle; Y=10, Height=5 gives 12.
            return bounds.Y + bounds.Height / 2;
        }

        public static Point BottomCenter(this Rectangle bounds)
        {
            return new Point(XCenter(bounds), bounds.Bottom);
        }

        public static Point MiddleCenter(this Rectangle bounds)
        {
            return new Point(XCenter(bounds), YCenter(bounds));
        }

        public static Point BottomRight(this Rectangle bounds)
        {
            return new Point(bounds.Right, bounds.Bottom);
        }

        public static Point TopLeft(this Rectangle bounds)
        {
            return new Point(bounds.Left, bounds.Top);
        }

        public static Point ToOffset(this Point point, int x, int y)
        {
            // Point is a struct, so only this copy moves and the caller's point keeps its value.
            point.Offset(x, y);
            return point;
        }

        public static Point TopRight(this Rectangle bounds)
        {
            return new Point(bounds.Right, bounds.Top);
        }

        public static PointF BottomLeft(this RectangleF bounds)
        {
            return new PointF(bounds.Left, bounds.Bottom);
        }

        public static PointF BottomRight(this RectangleF bounds)
        {
            return new PointF(bounds.Right, bounds.Bottom);
        }

        public static PointF TopLeft(this RectangleF bounds)
        {
            return new PointF(bounds.Left, bounds.Top);
        }

        public static PointF TopRight(this RectangleF bounds)
        {
            return new PointF(bounds.Right, bounds.Top);
        }

        public static PointF Center(this RectangleF bounds)
        {
            // Float division keeps the half pixel: (0,0,5,5) gives (2.5,2.5).
            return new PointF(bounds.X + bounds.Width / 2f, bounds.Y + bounds.Height / 2f);
        }

        public static RectangleF FromCenterRadius(this RectangleF bounds, float radius)
        {
            return FromCenter(bounds, radius * 2f);
        }
        public static RectangleF FromCenter(this RectangleF bounds, float size)
        {
            return FromCenter(bounds, size, size);
        }

        public static RectangleF FromCenter(this RectangleF bounds, float width, float height)
        {
            PointF ctr = bounds.Center();
            // The new rectangle shares the centre of bounds; bounds (0,0,10,10) with width 4 and
            // height 2 gives (3,4,4,2).
            return new RectangleF(ctr.X - width / 2f, ctr.Y - height / 2f, width, height);
        }

        public static int VMiddle(this Rectangle bounds)
        {
            return bounds.Y + bounds.Height / 2;
        }

        public static bool SafeContains(this RectangleF bounds, PointF pt)
        {
            // Contains treats the right and bottom edges as outside, and the empty check makes any
            // rectangle without positive area hold nothing.
            if (bounds.IsEmpty)
                return false;
            return bounds.Contains(pt);
        }

        public static Point[] ToPoints(this Rectangle rect)
        {
            // Corners go clockwise from the top-left, suitable for drawing the outline as a closed
            // polygon.
            return new[] { rect.Location, TopRight(rect), BottomRight(rect), BottomLeft(rect)};
        }

        public static Point[] To3Points(this Rectangle rect)
        {
            // Upper-left, upper-right, lower-left is the order Graphics.DrawImage takes for a
            // destination parallelogram.
            return new[] { rect.Location, TopRight(rect), BottomLeft(rect) };
        }

        public static Rectangle InflateNew(this Rectangle target, int x)
        {
            // Inflate grows every side by x, so (10,10,20,20) with x=3 becomes (7,7,26,26); target
            // is a copy, so the caller's rectangle is untouched.
            target.Inflate(x, x);
            return target;
        }

        public static Rectangle InflateNew(this Rectangle target, int x, int y)
        {
            // Width grows by 2x and height by 2y; a negative value shrinks the copy instead.
            target.Inflate(x, y);
            return target;
        }

        /// <summary>
        /// Whether the rectangle has room to draw in: a positive width and height.
        /// </summary>
        public static bool IsBoundsValid(this Rectangle bounds)
        {
            return bounds.Width > 0 && bounds.Height > 0;
        }

        /// <summary>
        /// A rectangle of the size placed in these bounds by the alignment.
        /// </summary>
        public static Rectangle GetBounds(this Rectangle container, Size size, ContentAlignment alignment)
        {
            return RectangleUtils.GetBounds(container, size, alignment);
        }

        /// <summary>
        /// The centre point of the rectangle.
        /// </summary>
        public static Point GetCenter(this Rectangle bounds)
        {
            return RectangleUtils.GetCenter(bounds);
        }

        /// <summary>
        /// Where a box of the size goes in these bounds by the alignment.
        /// </summary>
        public static Point GetLocation(this Rectangle container, Size size, ContentAlignment alignment)
        {
            // Only the placed rectangle's corner is kept; its size is the size passed in.
            return RectangleUtils.GetBounds(container, size, alignment).Location;
        }
    }
}
