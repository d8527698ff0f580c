/*
 * Extension helpers that apply a GDI+ Matrix to points, sizes and rectangles, round results to
 * integer types, apply the inverse transform on a clone, and build translate-then-rotate matrices
 * that place geometry along a direction vector. The rounding and inverse helpers are built on the
 * basic Transform overloads. The rectangle Transform overloads map two corners, while
 * GetTransformedBounds maps all points. TranslateRotate and GetVerticalPoints build on
 * GenerateMatrixToTranslateRotate to orient points along a segment.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Diagnostics.Contracts;

namespace GalroNix.Drawing
{
    public static class MatrixExtensions
    {
        /// <summary>
        /// Only the top-left and bottom-right corners are mapped, so the result matches the true
        /// image under scaling and translation but not under rotation. A mirroring scale gives a
        /// negative size: X scale -1 turns Left 0 and Right 10 into 0 and -10, so the width is -10.
        /// </summary>
        public static RectangleF Transform(this Matrix matrix, RectangleF rcWorld)
        {
            PointF[] p = new PointF[2];
            p[0].X = rcWorld.Left;
            p[0].Y = rcWorld.Top;
            p[1].X = rcWorld.Right;
            p[1].Y = rcWorld.Bottom;

            matrix.TransformPoints(p);

            return new RectangleF(p[0].X, p[0].Y, p[1].X - p[0].X, p[1].Y - p[0].Y);
        }

        public static Rectangle Transform(this Matrix matrix, Rectangle rcWorld)
        {
            Point[] p = new Point[2];
            p[0].X = rcWorld.Left;
            p[0].Y = rcWorld.Top;
            p[1].X = rcWorld.Right;
            p[1].Y = rcWorld.Bottom;

            // TransformPoints on a Point array yields integer coordinates, so fractions are lost
            // before the width and height are computed.
            matrix.TransformPoints(p);

            return new Rectangle(p[0].X, p[0].Y, p[1].X - p[0].X, p[1].Y - p[0].Y);
        }

        public static PointF Transform(this Matrix matrix, PointF ptWorld)
        {
            PointF[] pt = { ptWorld };
            matrix.TransformPoints(pt);
            return pt[0];
        }

        public static RectangleF GetTransformedBounds(this Matrix matrix, RectangleF rcWorld)
        {
            // Unlike Transform, every point from ToPoints is mapped and their bounding box is
            // returned, which stays correct under rotation.
            var pts = rcWorld.ToPoints();
            matrix.TransformPoints(pts);
            return RectangleFUtils.GetBounds(pts);
        }

        public static PointF[] TransformNew(this Matrix matrix, PointF[] worldPts)
        {
            // Cloning leaves the caller's array untouched, whereas Matrix.TransformPoints
            // overwrites its argument.
            PointF[] pt = (PointF[])worldPts.Clone();
            matrix.TransformPoints(pt);
            return pt;
        }

        public static SizeF Transform(this Matrix matrix, SizeF szWorld)
        {
            // Placing the size at the origin cancels translation: with scale 2 and offset (5,5),
            // size (2,3) maps to corners (5,5) and (9,11), giving (4,6).
            return matrix.Transform(new RectangleF(new PointF(0, 0), szWorld)).Size;
        }

        /// <summary>
        /// 변환된 로컬 좌표 반환(반올림 결과)
        /// </summary>
        public static Point TransformRound(this Matrix matrix, PointF ptView)
        {
            ptView = matrix.Transform(ptView);
            return Point.Round(ptView);
        }

        public static Size TransformRound(this Matrix matrix, SizeF szView)
        {
            szView = matrix.Transform(szView);
            return Size.Round(szView);
        }

        public static Rectangle TransformRound(this Matrix matrix, RectangleF rcView)
        {
            rcView = matrix.Transform(rcView);
            return Rectangle.Round(rcView);
        }

        /// <summary>
        /// 변환된 로컬 좌표 반환(반올림 결과)
        /// </summary>
        public static Point[] TransformRoundNew(this Matrix matrix, PointF[] viewPts)
        {
            // TransformNew works on a copy, so the caller's viewPts are not changed.
            viewPts = matrix.TransformNew(viewPts);

            Point[] pts = new Point[viewPts.Length];
            for (int i = 0; i < viewPts.Length; ++i)
            {
                pts[i] = Point.Round(viewPts[i]);
            }
            return pts;
        }

        public static void Translate(this Matrix matrix, PointF offset)
        {
            matrix.Translate(offset.X, offset.Y);
        }

        public static void Translate(this Matrix matrix, SizeF offset)
        {
            matrix.Translate(offset.Width, offset.Height);
        }

        /// <summary>
        /// 변환된 월드의 좌표 반환
        /// </summary>
        public static PointF TransformInvert(this Matrix matrix, PointF ptWorld)
        {
            // The inverse is taken on a clone so the receiver keeps its transform; the clone is
            // disposed on return.
            using (var clone = matrix.Clone())
            {
                clone.Invert();
                return clone.Transform(ptWorld);
            }
        }

        public static void TransformInvert(this Matrix matrix, PointF[] ptWorld)
        {
            using (var clone = matrix.Clone())
            {
                clone.Invert();
                // Unlike TransformNew, this overload overwrites the caller's array in place.
                clone.TransformPoints(ptWorld);
            }
        }

        public static RectangleF TransformInvert(this Matrix matrix, RectangleF value)
        {
            using (var clone = matrix.Clone())
            {
                clone.Invert();
                return clone.Transform(value);
            }
        }

        public static SizeF TransformInvert(this Matrix matrix, SizeF value)
        {
            using (var clone = matrix.Clone())
            {
                clone.Invert();
                return clone.Transform(value);
            }
        }

        public static float TransformInvert(this Matrix matrix, float value)
        {
            SizeF sz = new SizeF(value, value);
            // Only the width of the inverse-mapped square is returned, so the Y factor is ignored;
            // with scale 2, a value of 10 becomes 5.
            sz = matrix.TransformInvert(sz);
            return sz.Width;
        }

        /// <summary>
        /// 선분상 정해진 위치에서 path를 위치시킬 때 사용 할 Matrix를 계산하는 것이다.
        /// 먼저 Translate(Move)를 시키고 Rotate시켜야 한다.
        ///  p0---------------->p1
        ///p0p1 vector를 기준으로 회전하고 이동시킨다.
        /// </summary>
        public static Matrix GenerateMatrixToTranslateRotate(this PointF p0, PointF p1)
        {
            return GenerateMatrixToTranslateRotate(p0.X, p0.Y, p1.X, p1.Y);
        }

        public static Matrix GenerateMatrixToTranslateRotate(float x1, float y1, float x2, float y2)
        {
            Matrix matrix = new Matrix();
            //각도계산.
            float dDegree = (float)(Math.Atan2(y2 - y1, x2 - x1) * 180 / 3.14159265);

            // Matrix operations prepend by default, so points are rotated first and translated
            // second. With p0 (10,10) and p1 (10,20) the angle is 90, and local (1,0) becomes
            // (0,1), then (10,11).
            matrix.Translate(x1, y1);
            matrix.Rotate(dDegree);

            return matrix;
        }

        /// <summary>
        /// Private duplicate that builds the same translate-then-rotate matrix as
        /// GenerateMatrixToTranslateRotate.
        /// </summary>
        static Matrix GenerateMatrix2(float x1, float y1, float x2, float y2)
        {
            Matrix matrix = new Matrix();

            //각도계산.
            float dDegree = (float)(Math.Atan2(y2 - y1, x2 - x1) * 180 / 3.14159265);

            //회전시키고 그 위치로 이동한다.
            matrix.Translate(x1, y1);
            matrix.Rotate(dDegree);

            return matrix;
        }

        public static void TranslateRotate(PointF[] pts, PointF origin, PointF directionPoint)
        {
            // pts is modified in place, and the matrix is disposed after the loop.
            using (var matrix = GenerateMatrixToTranslateRotate(origin, directionPoint))
            {
                for (int i = 0; i < pts.Length; ++i)
                {
                    pts[i] = matrix.Transform(pts[i]);
                }
            }
        }

        /// <summary>
        /// origin과 directionPoint를 바탕으로 Matrix를 생성 한 후
        /// origin에서 수직 방향으로 height 길이만큼 선분 생성
        /// </summary>
        public static PointF[] GetVerticalPoints(PointF origin, PointF directionPoint, float height)
        {
            // The segment lies on the local Y axis centred on the origin, so after rotation it is
            // perpendicular to origin→directionPoint. From origin (0,0) toward (0,10) with height
            // 4, it gives (2,0) and (-2,0).
            var pts = new[]
                    {
                        new PointF(0, -height / 2f),
                        new PointF(0, height / 2f),
                    };

            TranslateRotate(pts, origin, directionPoint);
            return pts;
        }
    }
}
