/*
 * Extension helpers for System.Drawing GraphicsPath: moving a path through a translation matrix,
 * building paths from rectangles, lines, arcs and text, and hit testing points against a path.
 * Text overloads take a Font and either pass its size straight through or first convert it from
 * points to pixels for a vertical DPI via CalculateFontSize. Arc helpers take radians and convert
 * them to the degrees GraphicsPath.AddArc expects, and AddArcByPoint derives both angles from
 * points around a circle centre.
 */
namespace GalroNix.Drawing
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;

    public static class GraphicsPathExtensions
    {
        /// <summary>
        /// Builds a temporary translation matrix, applies it to every point of the path in place,
        /// then disposes it; the other two Translate overloads forward here.
        /// </summary>
        public static void Translate(this GraphicsPath path, float x, float y)
        {
            using (Matrix mat = new Matrix())
            {
                mat.Translate(x, y);
                path.Transform(mat);
            }
        }
        
        public static void Translate(this GraphicsPath path, PointF location)
        {
            Translate(path, location.X, location.Y);
        }

        public static void Translate(this GraphicsPath path, SizeF offset)
        {
            Translate(path, offset.Width, offset.Height);
        }

        /// <summary>
        /// The returned path is new and must be disposed by the caller.
        /// </summary>
        public static GraphicsPath ToPath(this RectangleF bounds)
        {
            GraphicsPath result = new GraphicsPath();
            result.AddRectangle(bounds);
            return result;
        }

        public static void AddString(this GraphicsPath path, string text, Font font, Point origin, StringFormat stringFormat)
        {
            path.AddString(text, font.FontFamily, (int)font.Style, font.Size, origin, stringFormat);
        }

        public static void AddString(this GraphicsPath path, string text, Font font, PointF origin, StringFormat stringFormat)
        {
            path.AddString(text, font.FontFamily, (int)font.Style, font.Size, origin, stringFormat);
        }

        /// <summary>
        /// Converts the font's point size to pixels for the given vertical DPI, so the outline
        /// matches text rendered at that resolution.
        /// </summary>
        public static void AddString(this GraphicsPath path, string text, Font font, PointF origin, StringFormat stringFormat, float dpiy)
        {
            path.AddString(text, font.FontFamily, (int)font.Style, CalculateFontSize(font, dpiy), origin, stringFormat);
        }

        public static void AddString(this GraphicsPath graphicsPath, string text, Font font, RectangleF bounds, StringFormat format)
        {
            graphicsPath.AddString(text, font.FontFamily, (int)font.Style, font.Size, bounds, format);
        }

        public static void AddString(this GraphicsPath graphicsPath, string text, Font font, RectangleF bounds, StringFormat format, float dpiy)
        {
            graphicsPath.AddString(text, font.FontFamily, (int)font.Style, CalculateFontSize(font, dpiy), bounds, format);
        }

        public static void AddLine(this GraphicsPath path, LineSegmentF line)
        {
            path.AddLine(line.Pt1, line.Pt2);
        }

        /// <summary>
        /// GraphicsPath.AddArc measures angles in degrees, clockwise from the x-axis, so both
        /// radian values are converted first.
        /// </summary>
        public static void AddArcByRadian(this GraphicsPath path, RectangleF rect, float startAngle, float sweepAngle)
        {
            startAngle = (float)AngleUtils.RadianToDegree(startAngle);
            sweepAngle = (float)AngleUtils.RadianToDegree(sweepAngle);
            path.AddArc(rect, startAngle, sweepAngle);
        }

        /// <summary>
        ///  Add a circle arc to the path using start point, end point, and origin of circle.
        ///  Can determine Clockwise or Counter-Clockwise angle by the sequence of arguments.
        /// </summary>
        /// <param name="path">Graphics path to add an arc.</param>
        /// <param name="rect">The bounds of arc</param>
        /// <param name="startPoint">The start point of the arc.</param>
        /// <param name="endPoint">The end point of the arc.</param>
        /// <param name="origin">The origin of circle from the arc.</param>
        public static void AddArcByPoint(this GraphicsPath path, RectangleF rect, PointF startPoint, PointF endPoint, PointF origin)
        {
            // Both angles are in radians around origin, which the comparison with Math.PI below
            // relies on.
            float startAngle = PointExtensions.AngleFloat(startPoint, origin);
            float endAngle = PointExtensions.AngleFloat(endPoint, origin);
            float sweepAngle = endAngle - startAngle;

            // Folds the sweep into the range -π to π by adding or subtracting 2π, so the shorter
            // arc is drawn and the sign gives its direction; e.g. start 3.0 and end -3.0 give
            // -6.0, which becomes about 0.28.
            if (sweepAngle > Math.PI)
            {
                sweepAngle = sweepAngle - 6.283185f;
            }
            else if (sweepAngle < -Math.PI)
            {
                sweepAngle = sweepAngle + 6.283185f;
            }

            path.AddArcByRadian(rect, startAngle, sweepAngle);
        }

        public static bool IsOutlineVisible(this GraphicsPath path, PointF point, float penWidth)
        {
            // The temporary pen's width sets how thick the outline counts as for the test.
            using (Pen pen = new Pen(Color.Black, penWidth))
            {
                return path.IsOutlineVisible(point, pen);
            }
        }

        public static float CalculateFontSize(Font font, float dpiy)
        {
            return CalculateFontSize(font.Size, dpiy);
        }

        public static float CalculateFontSize(float someFontSize, float DpiY)
        {
            // There are 72 points per inch, so pixels equal points times DPI over 72; e.g. 12 pt
            // at 96 DPI gives 16.
            return (DpiY * someFontSize) / 72.0F;
        }

        public static bool HitTest(this GraphicsPath path, int x, int y)
        {
            // A null path yields false rather than throwing.
            bool hitted = false;
            GraphicsPath outlinePath = path;
            if (outlinePath != null)
            {
                using (Pen pen = new Pen(Color.Black, 1.0f))
                {
                    // A point counts as a hit when it lies on the outline traced with a 1-unit pen
                    // or inside the filled area, so thin or open shapes can still be picked.
                    if (outlinePath.IsOutlineVisible(x, y, pen) || outlinePath.IsVisible(x, y))
                    {
                        // we have a winner...
                        hitted = true;
                    }
                }
            }
            return hitted;
        }
    }
}
