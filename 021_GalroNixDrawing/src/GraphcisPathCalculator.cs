/*
 * Estimates the largest axis-aligned rectangle that fits inside a GraphicsPath. GetAllPoints
 * flattens the path and samples points along every segment. CalculateLargestInsideRectangle builds
 * a candidate from each pair of those points through RectangleFUtils.FromPoints. IsInside accepts
 * a candidate when each of its points lies on the outline or in the fill. The search is quadratic
 * in the number of sampled points, and the caller's path is flattened in place.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using GalroNix.Drawing.PathText;
using System.Diagnostics.Contracts;
using System;

namespace GalroNix.Drawing
{
    public static class GraphcisPathCalculator
    {
        public static PointF[] GetAllPoints(GraphicsPath path)
        {
            // Flatten replaces curves with line segments in the passed path itself, so callers see
            // their path changed; after this, consecutive PathPoints are joined by straight lines.
            path.Flatten(null, 1f);

            PointF[] points;
            PointF[] alldst = new PointF[25001];
            int count = 0;
            // start tracks the first point of the current subpath, so a segment that ends or
            // closes a figure can be sampled back to it.
            PointF start = path.PathPoints[0];
            for (int i = 0; i <= path.PathPoints.Length - 2; ++i)
            {
                int dstCount;

                // When the next point begins a new figure, or this point closes one, the segment
                // is sampled from this point back to the subpath start, and start then moves to
                // the next figure's first point.
                if (path.PathTypes[i + 1] == (int)PathPointType.Start || (path.PathTypes[i] & (int)PathPointType.CloseSubpath) == (int)PathPointType.CloseSubpath)
                {
                    points = GeometryUtils.GetLinePoints(path.PathPoints[i], start, out dstCount, 1);
                    Array.ConstrainedCopy(points, 0, alldst, count, dstCount);
                    count += 1;
                    start = path.PathPoints[i + 1];
                }
                else
                {
                    points = GeometryUtils.GetLinePoints(path.PathPoints[i], path.PathPoints[i + 1], out dstCount, 1);
                    Array.ConstrainedCopy(points, 0, alldst, count, dstCount);
                    // Advancing by dstCount - 1 lets the next segment's first sample overwrite
                    // this segment's last sample.
                    count += dstCount - 1;
                }
            }

            alldst = GeometryUtils.CleanPoints(alldst, count);
            return alldst;
        }

        /// <summary>
        /// 임의의 path 내에서 최대 크기를 가진 Rectangle 반환
        /// 
        /// 문제점 : 모든 Point와 이중 for문을 사용해서 그 좌표로 Rectangle을 생성하므로 정확도가 100%라 볼 수 없음.
        /// 
        /// path를 먼저 Flatten 시킨 뒤에 PathPoint 값을 불러오기 때문에 부정확한 점이 발생할 수 있다.
        /// </summary>
        public static RectangleF CalculateLargestInsideRectangle(GraphicsPath path)
        {
            var points = GetAllPoints(path);
            RectangleF ret = RectangleF.Empty;
            float maxSize = 0f;

            // Each unordered pair is visited once; pairs that share an X or a Y are skipped
            // because they span no area.
            for (int k = 0; k < points.Length; ++k)
            {
                for (int i = k + 1; i < points.Length; ++i)
                {
                    if (points[k].X != points[i].X && points[k].Y != points[i].Y)
                    {
                        RectangleF tempRect = RectangleFUtils.FromPoints(points[k], points[i]);

                        if (IsInside(path, tempRect))
                        {
                            float area = Math.Abs(tempRect.Width * tempRect.Height);

                            // The strict comparison keeps the first rectangle found among equal
                            // areas; if no pair passes, RectangleF.Empty is returned.
                            if (maxSize < area )
                            {
                                ret = tempRect;
                                maxSize = area;
                            }
                        }
                    }
                }
            }

            return ret;
        }

        public static bool IsInside(GraphicsPath path, RectangleF rect)
        {
            PointF[] points = rect.ToPoints();

            foreach (PointF pt in points)
            {
                // Points on the outline, tested with a one-pixel black pen, also count as inside,
                // so candidates built from the path's own sampled points can pass.
                if (!path.IsOutlineVisible(pt, Pens.Black))
                {
                    if (!path.IsVisible(pt))
                        return false;
                }
            }

            return true;
        }
    }
}
