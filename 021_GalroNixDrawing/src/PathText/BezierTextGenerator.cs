/*
 * Lays text out along a curve. The text becomes a glyph outline, is shifted vertically against the
 * line y = 0, and each outline point is moved onto the curve: its x picks a curve parameter and
 * its y becomes an offset from that curve point. The result is held in textPathCache and returned
 * by every GetPath overload until ResetCache runs, which the Alignment, VerticalAlignment and
 * Margin setters do when their value changes. Point arrays, two-point lines, GraphicsPaths and
 * IPathPrimitives all end in GeneratePath.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System;

namespace GalroNix.Drawing.PathText

{
    public class BezierTextGenerator
    {
        GraphicsPath textPathCache = null;

        /// <summary>
        /// This disposes the cached path, so a path handed to a caller earlier must not be used
        /// afterwards. The next GetPath call builds it again.
        /// </summary>
        public void ResetCache()
        {
            if (textPathCache != null)
            {
                textPathCache.Dispose();
                textPathCache = null;
            }
        }

        PathTextAlignment m_Alignment = PathTextAlignment.Center;

        /// <summary>
        /// 获取水平对齐方式。
        /// </summary>

        public PathTextAlignment Alignment
        {
            get { return m_Alignment; }
            set
            {
                if (m_Alignment == value)
                    return;
                m_Alignment = value;
                ResetCache();
            }
        }

        PathTextVerticalAlignment m_VerticalAlignment = PathTextVerticalAlignment.OverPath;

        public PathTextVerticalAlignment VerticalAlignment
        {
            get { return m_VerticalAlignment; }
            set
            {
                if (m_VerticalAlignment == value)
                    return;
                m_VerticalAlignment = value;
                ResetCache();
            }
        }

        /// <summary>
        /// Assigning this field does not clear the cache, unlike the properties around it, so call
        /// ResetCache after changing it.
        /// </summary>
        public TextFlowDirection FlowDirection = TextFlowDirection.Auto;

        /// <summary>
        /// 如果是start to end， 则从起点到终点顺序镜像， 相反的话， 为逆序。
        /// 可以不自动，只按Start to End， 相反为End To Start
        /// </summary>

        public bool AutoSwap { get { return FlowDirection == TextFlowDirection.Auto; } }

        float m_Margin = 0f;

        [DefaultValue(0f)]
        public float Margin
        {
            get { return m_Margin; }
            set
            {
                if (m_Margin == value)
                    return;
                m_Margin = value;
                ResetCache();
            }
        }

        public GraphicsPath GetPathByLine(PointF[] pts, string text, Font font)
        {
            // Only the first and fourth points are read, so the array needs at least four
            // elements.
            return GetPathByLine(pts[0], pts[3], text, font);
        }

        public GraphicsPath GetPathByLine(PointF pt1, PointF pt2, string text, Font font)
        {
            PointF[] pts = new PointF[4];
            pts[0] = pt1;
            // Both control points sit at the midpoint, which makes the cubic a straight line from
            // pt1 to pt2.
            pts[1] = BezierUtils.MiddlePoint(pt1, pt2);
            pts[2] = pts[1];
            pts[3] = pt2;
            return GetPath(pts, text, font);
        }

        public GraphicsPath GetPath(GraphicsPath path, string text, Font font)
        {
            // A cached path is returned without looking at the new path, text or font.
            if (textPathCache != null)
                return textPathCache;
            return GetPath(PathWarpManager.CreatePrimitve(path), text, font);
        }

        static IPrimitivePathWarper CreateWarper(IPathPrimitive path)
        {
            return PathWarpManager.CreateWarper(path);

        }

        public float DpiY = 0f;

        public void AdjustPath(GraphicsPath textPath, PathTextVerticalAlignment alignment, float margin)
        {
            RectangleF textRect;
            textRect = textPath.GetBounds();
            float translateY = 0;
            switch (alignment)
            {
                case PathTextVerticalAlignment.OverPath:
                    // OverPath example: Top 2, Bottom 20 and margin 3 give translateY -23, so the
                    // text bottom ends at y -3, which is the margin above y = 0. UnderPath with
                    // the same numbers gives 1, which puts the top at y 3.
                    translateY -= textRect.Bottom;
                    translateY -= margin;
                    break;
                case PathTextVerticalAlignment.CenterPath:
                    translateY -= textRect.VMiddle();
                    break;
                case PathTextVerticalAlignment.UnderPath:
                    translateY -= textRect.Top;
                    translateY += margin;
                    break;
            }
            textPath.Translate(0, translateY);
        }

        public GraphicsPath GetPath(IPathPrimitive pts, string text, Font font)
        {
            if (textPathCache == null)
            {
                var fontSize = font.Size;
                if (DpiY != 0)
                {
                    // When DpiY is set, the font size is recalculated through CalculateFontSize
                    // before the outline is built. With DpiY 0, the font's own Size is used.
                    fontSize = GraphicsPathExtensions.CalculateFontSize(fontSize, (float)DpiY);
                }
                using (GraphicsPath textPath = new GraphicsPath())
                {
                    //避免dpi不同造成的字体大小错误
                    var font2 = font;
                    var fontFamily = font2.FontFamily;
                    int fontStyle = (int)font2.Style;
                    StringFormat format = new StringFormat();
                    Point origin = new Point(0, 0);
                    // The string starts at the origin, so outline x values begin near 0, and the
                    // arc-length calculator maps these to curve parameters.
                    textPath.AddString(text, fontFamily, fontStyle, fontSize, origin, null);
                    AdjustPath(textPath, VerticalAlignment, Margin);
                    // GeneratePath copies the points into a new cached path, so textPath can be
                    // disposed at the end of the using block.
                    GeneratePath(pts, textPath);
                }
            }
            return textPathCache;
        }


        public GraphicsPath GetPath(GraphicsPath path, GraphicsPath text)
        {
            if (textPathCache != null)
                return textPathCache;
            return GetPath(PathWarpManager.CreatePrimitve(path), text);
        }

        public GraphicsPath GetPath(IPathPrimitive pts, GraphicsPath text)
        {
            if (textPathCache == null)
            {
                GeneratePath(pts, text);
            }
            return textPathCache;
        }

        void GeneratePath(IPathPrimitive pts, GraphicsPath textPath)
        {
            // EndToStart reverses the primitive before the warper is built, so the text runs from
            // the curve's last point toward its first.
            if (FlowDirection == TextFlowDirection.EndToStart)
            {
                pts.Reverse();
            }
            IPrimitivePathWarper warper = CreateWarper(pts);
            warper.Init(pts, Alignment, AutoSwap);

            IPointCalculator pointCalculator = warper.GetPointCalculator();



            RectangleF textRect;
            textRect = textPath.GetBounds();
            PointF[] bezierPoints = new PointF[textPath.PathPoints.Length];


            IArcLengthCalculator arcCalculator = warper.GetArcLengthCalculator(textRect);


            PointF[] points = textPath.PathPoints;
            for (int i = 0; i < points.Length; i++)
            {
                PointF p = points[i];
                float x = p.X;
                float y = p.Y;

                float t = arcCalculator.GetT(x);

                PointF point = pointCalculator.GetPoint(t);
                float pointX = point.X;
                float pointY = point.Y;
                float tx = pointCalculator.GetTx(t);
                float ty = pointCalculator.GetTy(t);

                // The offset direction is the vector (tx, -ty), scaled to unit length. A zero
                // tangent makes length 0 and the coordinates NaN.
                float ntY = -ty;
                float ntX = tx;

                var length = (float)Math.Sqrt(ntY * ntY + ntX * ntX);
                ntY = ntY / length;
                ntX = ntX / length;

                // Scaling by the point's y turns its vertical distance from y = 0, which
                // AdjustPath set, into a distance from the curve point along that direction.
                ntY *= y;
                ntX *= y;

                float Qx = ntX + pointX;
                float Qy = ntY + pointY;

                bezierPoints[i] = new PointF(Qx, Qy);
            }
            // Reusing the original PathTypes keeps each glyph's line, Bezier and close-figure
            // structure, because only the point positions changed.
            this.textPathCache = new GraphicsPath(bezierPoints, textPath.PathTypes);
        }


        public GraphicsPath GetPath(PointF[] pts, string text, Font font)
        {
            return GetPath(new BezierPrimitive(pts), text, font);
        }
    }
}
