/*
 * Static geometry helpers for System.Drawing rectangles and points. They build rectangles from
 * corner points, centers, point sets or an alignment anchor, place a size inside a container by
 * ContentAlignment, and clamp a rectangle into a container. GetLocation is the shared placement
 * step, called directly and through the GetBounds overloads. GetContentBounds cuts a rectangle
 * into nine margin cells, which HitTest searches. Every method works on copies of the value-type
 * rectangles and returns the result, except NormalizeWidth and NormalizeHeight, which rewrite the
 * rectangle passed by ref.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using GalroNix.Framework;

namespace GalroNix.Drawing
{
    public static class RectangleFUtils
    {
        /// <summary>
        /// Taking the minimum corner and the absolute differences makes point order irrelevant:
        /// (10,5) and (2,8) give (2,5,8,3).
        /// </summary>
        public static RectangleF FromPoints(PointF pt1, PointF pt2)
        {
            float x = Math.Min(pt1.X, pt2.X);
            float y = Math.Min(pt1.Y, pt2.Y);
            return new RectangleF(x, y, Math.Abs(pt2.X - pt1.X), Math.Abs(pt2.Y - pt1.Y));
        }

        /// <summary>
        /// Half the size is subtracted from each coordinate, so center (50,50) with size 20x10
        /// gives location (40,45).
        /// </summary>
        public static PointF GetLocationFromCenter(PointF centerPoint, SizeF size)
        {
            return new PointF(centerPoint.X - size.Width / 2, centerPoint.Y - size.Height / 2);
        }

        public static RectangleF GetBoundsFromCenter(PointF centerPoint, SizeF size)
        {
            return new RectangleF(GetLocationFromCenter(centerPoint, size), size);
        }

        /// <summary>
        /// The radius becomes a square of side radius*2 centered on the point, so radius 5 at
        /// (10,10) yields (5,5,10,10).
        /// </summary>
        public static RectangleF GetBoundsFromCenter(PointF centerPoint, float radius)
        {
            return GetBoundsFromCenter(centerPoint, new SizeF(radius * 2, radius * 2));
        }

        public static float GetCenterY(this RectangleF bounds)
        {
            return bounds.Y + bounds.Height / 2;
        }

        public static float GetCenterX(this RectangleF bounds)
        {
            return bounds.X + bounds.Width / 2;
        }

        public static PointF GetCenter(RectangleF bounds)
        {
            return new PointF(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2);
        }

        public static PointF GetCenter(SizeF size)
        {
            return new PointF(size.Width / 2, size.Height / 2);
        }

        /// <summary>
        /// Both edges count as inside, unlike RectangleF.Contains, which excludes the right edge.
        /// </summary>
        public static bool HContains(RectangleF bounds, PointF point)
        {
            return bounds.Left <= point.X && bounds.Right >= point.X;
        }

        /// <summary>
        /// 获取指定大小的 RectangleF 对象
        /// </summary>
        public static RectangleF FromSize(float width, float height)
        {
            return new RectangleF(0, 0, width, height);
        }

        /// <summary>
        /// 根据指定的容器大小，已经对齐方式，计算在这个矩形中对齐后获取指定矩形大小应该左上角的位置
        /// </summary>
        public static PointF GetLocation(RectangleF r, SizeF size, ContentAlignment alignment)
        {
            // Starts at (0,0), and X and Y are chosen by two independent switches, so an alignment
            // value outside the nine cases leaves that coordinate at 0.
            PointF result = new PointF();
            switch (alignment)
            {
                case ContentAlignment.TopCenter:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.BottomCenter:
                    // For r (10,10,100,50) and a 20x10 size, centering gives X = 10 + 80/2 = 50. A
                    // size wider than r yields an X left of r.Left.
                    result.X = r.Left + (r.Width - size.Width) / 2;
                    break;
                case ContentAlignment.TopLeft:
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.BottomLeft:
                    result.X = r.Left;
                    break;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    result.X = r.Right - size.Width;
                    break;
            }

            switch (alignment)
            {
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.MiddleRight:
                    result.Y = r.Top + (r.Height - size.Height) / 2;
                    break;
                case ContentAlignment.TopLeft:
                case ContentAlignment.TopCenter:
                case ContentAlignment.TopRight:
                    result.Y = r.Top;
                    break;
                case ContentAlignment.BottomLeft:
                case ContentAlignment.BottomCenter:
                case ContentAlignment.BottomRight:
                    // With BottomRight the same inputs give X = 110 - 20 = 90 and Y = 60 - 10 =
                    // 50, so the size ends flush with r's bottom-right corner.
                    result.Y = r.Bottom - size.Height;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Grows the rectangle just enough to include the point: bounds (0,0,10,10) with point
        /// (20,-5) becomes (0,-5,20,15).
        /// </summary>
        public static RectangleF Union(RectangleF bounds, PointF point)
        {
            return RectangleF.FromLTRB(
                    Math.Min(bounds.X, point.X), Math.Min(bounds.Y, point.Y),
                    Math.Max(bounds.Right, point.X), Math.Max(bounds.Bottom, point.Y));
        }

        public static RectangleF GetBounds(params PointF[] points)
        {
            return GetBounds((IEnumerable<PointF>)points);
        }
        
        public static RectangleF GetBounds(IEnumerable<PointF> points)
        {
            if (points == null)
            {
                return RectangleF.Empty;
            }
            else
            {
                // The first point seeds a zero-size rectangle so that the origin of
                // RectangleF.Empty is not pulled into the union. Points (5,5) and (10,2) give
                // (5,2,5,3), and an empty sequence returns RectangleF.Empty.
                var first = true;
                var bounds = RectangleF.Empty;
                foreach (var p in points)
                {
                    if (first)
                    {
                        first = false;
                        bounds = new RectangleF(p, new SizeF(0, 0));
                    }
                    else
                    {
                        bounds = Union(bounds, p);
                    }
                }

                return bounds;
            }
        }

        /// <summary>
        /// Treats location as the anchor that alignment names and moves the rectangle so that its
        /// anchor lands there. The GetLocation extension uses a zero size, so it returns the
        /// aligned point of the temporary rectangle, and the difference is subtracted. For location
        /// (100,100), size 20x10 and BottomRight, the anchor is (120,110), the shift is (20,10),
        /// and the result is (80,90,20,10).
        /// </summary>
        public static RectangleF GetBounds(PointF location, SizeF size, ContentAlignment alignment)
        {
            RectangleF tempResult = new RectangleF(location, size);
            PointF tempLocation = tempResult.GetLocation(alignment);
            tempResult.X -= tempLocation.X - location.X;
            tempResult.Y -= tempLocation.Y - location.Y;
            return tempResult;
        }

        /// <summary>
        /// Delegates placement to GetLocation, so a 20x10 size in (0,0,100,50) with the default
        /// MiddleCenter becomes (40,20,20,10).
        /// </summary>
        public static RectangleF GetBounds(this RectangleF bounds, SizeF size, ContentAlignment alignment = ContentAlignment.MiddleCenter)
        {
            return new RectangleF(GetLocation(bounds, size, alignment), size);
        }

        /// <param name="bounds">目标矩形</param>
        /// <param name="size">扩展区域大小</param>
        /// <param name="direction">扩展方向</param>
        public static RectangleF GetBounds(this RectangleF bounds, SizeF size, Direction direction)
        {
            // The direction is first turned into a ContentAlignment by DirectionUtils and then
            // handled like the alignment overload.
            return GetBounds(bounds, size, DirectionUtils.DirectionToContentAlignment(direction));
        }

        /// <summary>
        /// Fits bounds inside container. The size is capped first, then the position is pushed
        /// right or down to the container's left and top, and pulled back if the right or bottom
        /// edge overflows.
        /// </summary>
        public static RectangleF GetBounds(RectangleF bounds, RectangleF container)
        {
            bounds.Width = Math.Min(bounds.Width, container.Width);
            bounds.Height = Math.Min(bounds.Height, container.Height);

            bounds.X = Math.Max(bounds.X, container.Left);
            bounds.Y = Math.Max(bounds.Y, container.Top);

            // Because the width was already capped, moving X back to Right - Width cannot cross
            // container.Left. For example, bounds (90,0,30,10) in (0,0,100,50) ends at
            // (70,0,30,10).
            if (bounds.Right > container.Right)
            {
                bounds.X = container.Right - bounds.Width;
            }

            if (bounds.Bottom > container.Bottom)
            {
                bounds.Y = container.Bottom - bounds.Height;
            }

            return bounds;
        }

        /// <summary>
        /// 把指定的 bounds 约束到指定的容器中，无法比较容器小返回自己
        /// </summary>
        public static RectangleF ConstrainToBounds(RectangleF constrainingBounds, RectangleF bounds)
        {
            // A fully contained rectangle comes back unchanged. Otherwise the size is capped at
            // the container size less 2, and the rectangle is moved in.
            if (!constrainingBounds.Contains(bounds))
            {
                bounds.Size = new SizeF(
                        Math.Min(constrainingBounds.Width - 2, bounds.Width),
                        Math.Min(constrainingBounds.Height - 2, bounds.Height));

                // Right overflow is checked before left, so when both sides overflow, the right
                // edge is the one aligned.
                if (bounds.Right > constrainingBounds.Right)
                {
                    bounds.X = constrainingBounds.Right - bounds.Width;
                }
                else if (bounds.Left < constrainingBounds.Left)
                {
                    bounds.X = constrainingBounds.Left;
                }

                // The bottom case leaves one extra unit of gap and returns at once, skipping the
                // top check. Constraining (50,90,20,20) to (0,0,100,100) gives Y = 100 - 1 - 20 =
                // 79.
                if (bounds.Bottom > constrainingBounds.Bottom)
                {
                    bounds.Y = constrainingBounds.Bottom - 1 - bounds.Height;
                    return bounds;
                }

                if (bounds.Top < constrainingBounds.Top)
                {
                    bounds.Y = constrainingBounds.Top;
                }
            }

            return bounds;
        }

        public static bool ContainsFromCenter(PointF pt, PointF center, float size)
        {
            return ContainsFromCenter(pt, center, new SizeF(size, size));
        }

        /// <summary>
        /// Builds a box of the given size centered on center and tests it with RectangleF.Contains,
        /// whose right and bottom edges are exclusive.
        /// </summary>
        public static bool ContainsFromCenter(PointF pt, PointF center, SizeF size)
        {
            var bounds = GetBoundsFromCenter(center, size);
            return bounds.Contains(pt);
        }

        public static float GetCenterX(RectangleF innerBounds, RectangleF outerBounds)
        {
            // Gives the X that centers inner in outer. A wider inner yields an X left of outer.X.
            return outerBounds.X + (outerBounds.Width - innerBounds.Width) / 2;
        }

        public static float GetCenterY(RectangleF innerBounds, RectangleF outerBounds)
        {
            return outerBounds.Y + (outerBounds.Height - innerBounds.Height) / 2;
        }

        public static float GetRightX(RectangleF innerBounds, RectangleF outerBounds)
        {
            // Gives the X that puts inner flush with outer's right edge.
            return outerBounds.Right - innerBounds.Width;
        }

        public static bool IsHorizontalIntersect(RectangleF bounds1, RectangleF bounds2)
        {
            // True only when bounds2's left or right edge lies inside bounds1's range, so bounds2
            // at x 0..30 against bounds1 at x 10..20 gives false.
            return IsHorizontalContains(bounds1, bounds2.Left) || IsHorizontalContains(bounds1, bounds2.Right);
        }

        public static bool IsHorizontalContains(RectangleF bounds, PointF point)
        {
            return IsHorizontalContains(bounds, point.X);
        }

        public static bool IsHorizontalContains(RectangleF bounds, float x)
        {
            // Inclusive at both ends.
            return bounds.Left <= x && bounds.Right >= x;
        }

        public static bool IsVerticalIntersect(RectangleF bounds1, RectangleF bounds2)
        {
            // Works like IsHorizontalIntersect on the top and bottom edges, with the same
            // edge-only test.
            return IsVerticalContains(bounds1, bounds2.Top) || IsVerticalContains(bounds1, bounds2.Bottom);
        }

        public static bool IsVerticalContains(RectangleF bounds, PointF point)
        {
            return IsVerticalContains(bounds, point.Y);
        }

        public static bool IsVerticalContains(RectangleF bounds, float y)
        {
            return bounds.Top <= y && bounds.Bottom >= y;
        }

        /// <summary>
        /// 获取 targetBounds 作为目标矩形， margin 为拉伸范围 ， alignment 为拉申方向，得到的拉伸区域矩形
        /// <para>如目标矩形为 0,0,100,30，拉伸范围为 5, ContentAlignment.MiddleRight 则得到的拉伸矩形为 95,5,5,20</para>
        /// <para>如目标矩形为 0,0,100,30，拉伸范围为 5, ContentAlignment.TopLeft 则得到的拉伸矩形为 0,0,5,5</para>
        /// </summary>
        public static RectangleF GetContentBounds(RectangleF targetBounds, PaddingF margin, ContentAlignment alignment)
        {
            // Each alignment names one of nine cells cut by the margin. Corner cells are
            // margin-sized, edge cells span the width less margin.Horizontal or the height less
            // margin.Vertical, and MiddleCenter is the inner area. For target (0,0,100,30) with
            // right and bottom margins of 5, BottomRight gives (95,25,5,5).
            switch (alignment)
            {
                case ContentAlignment.BottomCenter:
                    return new RectangleF(targetBounds.Left + margin.Left,
                            targetBounds.Bottom - margin.Bottom, targetBounds.Width - margin.Horizontal, margin.Bottom);
                case ContentAlignment.BottomLeft:
                    return new RectangleF(targetBounds.Left,
                            targetBounds.Bottom - margin.Bottom, margin.Left, margin.Bottom);
                case ContentAlignment.BottomRight:
                    return new RectangleF(targetBounds.Right - margin.Right,
                            targetBounds.Bottom - margin.Bottom, margin.Right, margin.Bottom);
                case ContentAlignment.MiddleCenter:
                    return new RectangleF(targetBounds.Left + margin.Left,
                            targetBounds.Top + margin.Top, targetBounds.Width - margin.Horizontal, targetBounds.Height - margin.Vertical);
                case ContentAlignment.MiddleLeft:
                    return new RectangleF(targetBounds.Left,
                            targetBounds.Top + margin.Top, margin.Left, targetBounds.Height - margin.Vertical);
                case ContentAlignment.MiddleRight:
                    return new RectangleF(targetBounds.Right - margin.Right,
                            targetBounds.Top + margin.Top, margin.Right, targetBounds.Height - margin.Vertical);
                case ContentAlignment.TopCenter:
                    return new RectangleF(targetBounds.Left + margin.Left,
                            targetBounds.Top, targetBounds.Width - margin.Horizontal, margin.Top);
                case ContentAlignment.TopLeft:
                    return new RectangleF(targetBounds.Left,
                            targetBounds.Top, margin.Left, margin.Top);
                case ContentAlignment.TopRight:
                    return new RectangleF(targetBounds.Right - margin.Right,
                            targetBounds.Top, margin.Right, margin.Top);
                default:
                    // Any value other than the nine alignments throws NotSupportedException.
                    throw new NotSupportedException();
            }
        }


        /// <summary>
        /// 获取指定点在指定内容矩形（四个拉伸范围）中的位置，如 targetBounds 为 0 0 100 30 ，margin 为 5 , 指定点为 2 15 ，则返回 ContentAlignment.MiddleLeft
        /// </summary>
        public static ContentAlignment? HitTest(RectangleF targetBounds, PaddingF margin, PointF pt)
        {
            // Returns the first alignment in AlignmentUtils.ContentAlignments whose cell contains
            // pt. It returns null when no cell does, such as for a point outside targetBounds.
            foreach (ContentAlignment alignment in AlignmentUtils.ContentAlignments)
            {
                RectangleF r = GetContentBounds(targetBounds, margin, alignment);
                if (r.Contains(pt))
                {
                    return alignment;
                }
            }

            return null;
        }

        /// <summary>
        /// <para>如果宽度是负数，把他转成正数，并且 X 减少相应的负数值</para>
        /// <para>如 -100 宽度的矩形，标准化之后是以前的矩形平移 100 个距离，大小变成 100</para>
        /// </summary>
        public static bool NormalizeWidth(ref RectangleF bounds)
        {
            if (bounds.Width < 0)
            {
                // The width is negated before X is reduced, so X drops by the positive width. X 50
                // with width -100 becomes X -50 with width 100, covering the same span. Zero or
                // positive widths return false untouched.
                bounds.Width = -(bounds.Width);
                bounds.X -= bounds.Width;
                return true;
            }

            return false;
        }

        /// <summary>
        /// <para>如果高度是负数，把他转成正数，并且 Y 减少相应的负数值</para>
        /// <para>如 -100 高度的矩形，标准化之后是以前的矩形倒过来了，以前的左上角变成了左下角，并且大小变成 100 </para>
        /// </summary>
        public static bool NormalizeHeight(ref RectangleF bounds)
        {
            if (bounds.Height < 0)
            {
                // Same as for width: Y 10 with height -30 becomes Y -20 with height 30, and the
                // return value reports whether a change was made.
                bounds.Height = -(bounds.Height);
                bounds.Y -= bounds.Height;
                return true;
            }

            return false;
        }
    }
}
