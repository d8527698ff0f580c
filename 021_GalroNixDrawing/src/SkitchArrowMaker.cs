/*
 * Builds GDI+ GraphicsPath outlines of an arrow and paints such an outline. Every arrow has the
 * same head, laid out for a 38-unit height and scaled by height/38, and a body that is straight,
 * curved or supplied by a delegate. The two-point and single-Bezier builders lay the arrow along
 * the x axis from 0 to width, with the tip at (width, 0), and then move it with TranslateRotate.
 * The four-point builders instead build the open head, flip it, move it onto pEnd and p2, and join
 * it back to pStart with two body segments. The caller owns each returned path.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using GalroNix;

namespace GalroNix.Drawing
{
    /// <summary>
    /// A class for constructing an arrow GraphicsPath from Skitch
    /// </summary>
    /// <see cref="http://hi.skitch.com"/>
    
    public static class SkitchArrowMaker
    {
    
        public static GraphicsPath MakeArrowPath(PointF p0, PointF p1, float size = 38)
        {
            // The distance between the two points becomes the arrow's length, so the tip sits that
            // far along x before the path is moved onto p0 and p1.
            var arrow = MakeArrowPath(p0.Distance(p1), size);
            arrow.TranslateRotate(p0, p1);
            return arrow;
        }

        public static GraphicsPath MakeArrowPath2(float width, float height = 38)
        {
            var offsetControlTop = 0.5f;
            var offsetControlBottom = 0.8f;
            var offsetTop = 1;
            var offsetBottom = 1.5f;

            // The head's y values scale with height/38, but its x insets of 33 and 36 stay fixed
            // in this variant.
            var scaleRatio = height / 38;
            
            var pointStart = new PointF(0, +1);
            var pointMidTop = new PointF(width - 33, 9 * scaleRatio);

            var pointUnderStart = new PointF(0, -1);
            var pointMidBottom = new PointF(width - 33, -9 * scaleRatio);

            var path = new GraphicsPath();

            // Each curve control point is taken at a fraction (0.5 or 0.8) between the start and
            // the head, then pushed in y by 1 or 1.5 to bow the edge.
            var midTop = pointStart.Middle(pointMidTop, offsetControlTop);
            midTop. Y -= offsetTop;

            var midBottom = pointStart.Middle(pointMidTop, offsetControlBottom);
            midBottom.Y -= offsetBottom;
            
            path.AddCurve(new [] { pointStart, midTop, midBottom, pointMidTop });

            path.AddLines(new [] { // arrow
                pointMidTop,
                new PointF(width - 36, 19 * scaleRatio),
                new PointF(width - 0f,  0),
                new PointF(width - 36, -19 * scaleRatio),
                pointMidBottom
            });

            var underMidTop = pointUnderStart.Middle(pointMidBottom, offsetControlTop);
            underMidTop.Y += offsetTop;

            var underMidBottom = pointUnderStart.Middle(pointMidBottom, offsetControlBottom);
            underMidBottom.Y += offsetBottom;

            // The lower curve runs from the head back to (0,-1), so the outline continues in one
            // direction and CloseAllFigures joins it to the start at (0,1).
            path.AddCurve(new [] { pointMidBottom, underMidBottom, underMidTop, pointUnderStart });
            path.CloseAllFigures();
            return path;
        }

        public static GraphicsPath MakeArrowPath(float width, float height = 38)
        {
            // Example: width 100 and height 38 give scale 1 and the points (0,1), (67,9), (64,19),
            // (100,0), (64,-19), (67,-9), (0,-1). Height 19 gives scale 0.5, which moves the
            // head's inner points to x 83.5 and 82 and halves their y values.
            var scaleRatio = height / 38;
            var path = new GraphicsPath();
                path.AddLines(new [] {
                // triangle
                new PointF(0, + 1),
                new PointF(width - 33 * scaleRatio, 9  * scaleRatio),

                // BODY
                new PointF(width - 36 * scaleRatio, 19 * scaleRatio),
                new PointF(width - 0,  0),
                new PointF(width - 36 * scaleRatio, -19 * scaleRatio),
                new PointF(width - 33 * scaleRatio, -9 * scaleRatio),

                // end
                new PointF(0, -1)
            });
            path.CloseAllFigures();
            return path;
        }
        

        /// <summary>
        /// pts must hold at least four points (start, two control points, end); a shorter array
        /// throws IndexOutOfRangeException.
        /// </summary>
        public static GraphicsPath MakeArrowPathBezier(PointF[] pts, float size = 38)
        {
            // 0,      1     2    3.
            // pStart, p1    p2   pEnd
            var pStart = pts[0];
            var p1 = pts[1];
            var p2 = pts[2];
            var pEnd = pts[3];
            
            // assume header 
            var headerPath = SkitchArrowMaker.MakeArrowHeaderPath(pStart.Distance(pEnd), size);

            using (var matrix = new Matrix())
            {
                var bounds = headerPath.GetBounds();
                // Translate prepends by default, so the shift by -bounds.Right runs before the
                // 180-degree turn. With width 100 and size 38, the tip (100,0) moves to (0,0) and
                // (64,19) moves to (36,-19), so the head's tip lands on the origin and it points
                // toward negative x.
                matrix.RotateAt(180, new PointF(0,0));
                matrix.Translate(-bounds.Right, 0);
                headerPath.Transform(matrix);
            }
            
            var pathTopPoint = new PointF(0, + 1);
            var pathBottomPoint = new PointF(0, -1);

            // The body's start points, (0,1) and (0,-1), are carried through the matrix built from
            // pStart and p1 and then used as the ends of the body at the start.
            using(var matrix = pStart.GenerateMatrixToTranslateRotate(p1))
            {
                pathTopPoint = matrix.Transform(pathTopPoint);
                pathBottomPoint = matrix.Transform(pathBottomPoint);
            }
            
            // body path 

            var p1Top = p1.Translate(pStart, pathTopPoint);
            var p2Top = p2.Translate(pStart, pathTopPoint);

            var p1Bottom = p1.Translate(pStart, pathBottomPoint);
            var p2Bottom = p2.Translate(pStart, pathBottomPoint);

            // matching header to body
            headerPath.TranslateRotate(pEnd, p2);
            // The head's points are read only after it has been moved, so the Bezier joins meet
            // the moved ends of the head.
            var headerPoints = headerPath.PathData.Points;
            
            // The lower edge runs from the head's last point back to the start, and the upper edge
            // runs from the start to the head's first point, giving one loop that CloseAllFigures
            // seals.
            headerPath.AddBezier(headerPoints[headerPoints.Length - 1], p2Bottom, p1Bottom, pathBottomPoint);
            headerPath.AddBezier(pathTopPoint, p1Top, p2Top, headerPoints[0]);
            headerPath.CloseAllFigures();
            
            return headerPath;
        }
        
        /// <summary>
        /// Same steps as the four-point Bezier builder, except that bodyMaker adds the two body
        /// segments. It is called first for the lower edge and then for the upper edge, each time
        /// with four points in drawing order.
        /// </summary>
        public static GraphicsPath MakeArrowPathCustom(PointF[] pts, Action<GraphicsPath, PointF[]> bodyMaker, float size = 38)
        {
            var pStart = pts[0];
            var p1 = pts[1];
            var p2 = pts[2];
            var pEnd = pts[3];
            
            // assume header 
            var headerPath = SkitchArrowMaker.MakeArrowHeaderPath(pStart.Distance(pEnd), size);

            using (var matrix = new Matrix())
            {
                var bounds = headerPath.GetBounds();
                matrix.RotateAt(180, new PointF(0,0));
                matrix.Translate(-bounds.Right, 0);
                headerPath.Transform(matrix);
            }
            
            var pathTopPoint = new PointF(0, + 1);
            var pathBottomPoint = new PointF(0, -1);

            using(var matrix = pStart.GenerateMatrixToTranslateRotate(p1))
            {
                pathTopPoint = matrix.Transform(pathTopPoint);
                pathBottomPoint = matrix.Transform(pathBottomPoint);
            }
            
            // body path 

            var p1Top = p1.Translate(pStart, pathTopPoint);
            var p2Top = p2.Translate(pStart, pathTopPoint);

            var p1Bottom = p1.Translate(pStart, pathBottomPoint);
            var p2Bottom = p2.Translate(pStart, pathBottomPoint);

            // matching header to body
            headerPath.TranslateRotate(pEnd, p2);
            var headerPoints = headerPath.PathData.Points;
            
            bodyMaker(headerPath, new [] { headerPoints[headerPoints.Length - 1], p2Bottom, p1Bottom, pathBottomPoint });
            bodyMaker(headerPath, new [] { pathTopPoint, p1Top, p2Top, headerPoints[0] });
            headerPath.CloseAllFigures();
            
            return headerPath;
        }

        
        public static GraphicsPath MakeArrowPathBezier2(PointF[] pts, float size = 38)
        {
            var pStart = pts[0];
            var pEnd = pts[3];

            var p1 = pts[1];
            var p2 = pts[2];

            // p1 and p2 go through TransformInvert of the matrix built from pStart and pEnd. The
            // arrow is then built along x from 0 to width and placed with TranslateRotate(pStart,
            // pEnd).
            using(var matrix = pStart.GenerateMatrixToTranslateRotate(pEnd))
            {
                p1 = matrix.TransformInvert(p1);
                p2 = matrix.TransformInvert(p2);
            }

            var width = pStart.Distance(pEnd);
            var arrow = SkitchArrowMaker.MakeArrowPathBezier(width, p1, p2, size);
            arrow.TranslateRotate(pStart, pEnd);
            return arrow;
        }

        public static GraphicsPath MakeArrowPathBezier(float width, PointF p1, PointF p2, float height = 38)
        {
            var scaleRatio = height / 38;
            var path = new GraphicsPath();
            path.AddBezier(new PointF(0, + 1), p1, p2, new PointF(width - 33 * scaleRatio, 9  * scaleRatio));
            
            path.AddLines(new [] {
                // BODY
                new PointF(width - 33 * scaleRatio, 9  * scaleRatio),
                new PointF(width - 36 * scaleRatio, 19 * scaleRatio),
                new PointF(width - 0,  0),
                new PointF(width - 36 * scaleRatio, -19 * scaleRatio),
                new PointF(width - 33 * scaleRatio, -9 * scaleRatio),
            });
            // The lower edge reuses the same control points in reverse order. They are not
            // mirrored in y.
            path.AddBezier(new PointF(width - 33 * scaleRatio, -9 * scaleRatio), p2, p1, new PointF(0, -1));

            path.CloseAllFigures();
            return path;
        }

        /// <summary>
        /// Returns only the five head points as an open figure, with no CloseAllFigures, so that
        /// callers can attach body segments to its first and last points.
        /// </summary>
        public static GraphicsPath MakeArrowHeaderPath(float width, float height = 38)
        {
            var scaleRatio = height / 38;
            var path = new GraphicsPath();
                path.AddLines(new [] {
                // BODY
                new PointF(width - 33 * scaleRatio, 9  * scaleRatio),
                new PointF(width - 36 * scaleRatio, 19 * scaleRatio),
                new PointF(width - 0,  0),
                new PointF(width - 36 * scaleRatio, -19 * scaleRatio),
                new PointF(width - 33 * scaleRatio, -9 * scaleRatio),
            });
            return path;
        }

        public static void PaintArrowPath(Graphics graphics, GraphicsPath arrowPath)
        {
            var color = Color.FromArgb(0xfc, 0xc, 0x59);

            // The DarkRed glow of the shadow path is rendered before the fill, so the arrow is
            // painted on top of it.
            var shadowPath = arrowPath.MakeShadowPath();
            var c = Color.DarkRed;
            graphics.RenderPathGlow(shadowPath, c);

            graphics.FillPath(arrowPath, color);
        }

    }
}
