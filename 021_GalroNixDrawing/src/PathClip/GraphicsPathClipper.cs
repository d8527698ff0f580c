/*
 * Runs boolean operations and offsetting on GDI+ paths through the Clipper library. ClipPath
 * splits the subject path and a closed copy of the clip path into contours using Polygon. It
 * converts those contours to integer polygons and runs Clipper with even-odd fill for both
 * operands. It then rebuilds a closed GraphicsPath from the result polygons. OffsetPolygons sends
 * a single point list through Clipper's offset with miter joins and converts the chosen result
 * back. Coordinates are truncated to integers on the way in, so fractional detail does not survive
 * either operation.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using ClipperLib;

namespace GalroNix.Drawing.PathClip
{
    public static class GraphicsPathClipper
    {
        /// <summary>
        /// Each coordinate is cast to int, which truncates toward zero, so (2.9, -1.7) becomes (2,
        /// -1).
        /// </summary>
        private static List<IntPoint> Convert(IList<PointF> pts)
        {
            List<IntPoint> points = new List<IntPoint>();

            foreach (var pt in pts)
            {
                IntPoint p = new IntPoint((int)pt.X, (int)pt.Y);
                points.Add(p);
            }

            return points;
        }

        /// <summary>
        /// Same truncating conversion for double-precision points.
        /// </summary>
        private static List<IntPoint> Convert(IList<PointD> pts)
        {
            List<IntPoint> points = new List<IntPoint>();

            foreach (var pt in pts)
            {
                IntPoint p = new IntPoint((int)pt.X, (int)pt.Y);
                points.Add(p);
            }

            return points;
        }

        /// <summary>
        /// Converts Clipper output back to float points; the values are whole numbers, since they
        /// came from integer polygons.
        /// </summary>
        private static PointF[] Convert(List<IntPoint> pts)
        {
            PointF[] points = new PointF[pts.Count];

            for (int i = 0; i < pts.Count; i++)
            {
                var pt = pts[i];
                points[i] = new PointF(pt.X, pt.Y);
            }

            return points;
        }

        /// <summary>
        /// Each contour that Polygon extracts from the path is added as a separate Clipper polygon
        /// with the given role.
        /// </summary>
        public static void AddPolygon(Clipper clipper, GraphicsPath path,
            PolyType polyType)
        {
            Polygon pg = new Polygon(path);
            for (int i = 0; i < pg.Contour.Length; i++)
            {
                clipper.AddPolygon(Convert(pg.Contour[i]), polyType);
            }
        }

        /// <summary>
        /// Complement and Exclude both map to difference. Replace and unknown modes have no Clipper
        /// match, so debug builds fail an assertion and release builds fall back to difference.
        /// </summary>
        private static ClipType Convert(CombineMode mode)
        {
            switch (mode)
            {
                case CombineMode.Complement:
                case CombineMode.Exclude:
                    return ClipType.ctDifference;
                case CombineMode.Intersect:
                    return ClipType.ctIntersection;
                case CombineMode.Union:
                    return ClipType.ctUnion;
                case CombineMode.Xor:
                    return ClipType.ctXor;
                case CombineMode.Replace:
                default:
                    Debug.Fail("Not supported combine mode:" + mode);
                    return ClipType.ctDifference;
            }
        }

        public static GraphicsPath ClipPath(this GraphicsPath subjectPath,
            CombineMode combineMode, GraphicsPath clipPath)
        {
            Clipper cpr = new Clipper();

            // The clip path is cloned before CloseAllFigures so the caller's path is left
            // unchanged.
            GraphicsPath path = (GraphicsPath)clipPath.Clone();
            path.CloseAllFigures();

            AddPolygon(cpr, subjectPath, PolyType.ptSubject);
            AddPolygon(cpr, path, PolyType.ptClip); //Only Clip need close the path.

            List<List<IntPoint>> results = new List<List<IntPoint>>();
            // Even-odd fill for both operands means regions overlapped an even number of times
            // within one path count as outside, as with GraphicsPath's default Alternate fill
            // mode.
            bool b = cpr.Execute(Convert(combineMode), results, PolyFillType.pftEvenOdd,
                PolyFillType.pftEvenOdd);

            if (b)
            {
                // A successful operation with no output, such as intersecting two disjoint shapes,
                // yields an empty path rather than null.
                if (results.Count == 0) return new GraphicsPath();

                GraphicsPath result = new GraphicsPath();
                foreach (var resultPath in results)
                {
                    result.AddPolygon(Convert(resultPath));
                }

                result.CloseAllFigures();
                return result;
            }

            // Null means Clipper's Execute reported failure.
            return null;
        }

        /// <summary>
        /// Offsets one polygon by delta, using miter joins with a miter limit of 3.
        /// </summary>
        public static List<PointF> OffsetPolygons(List<PointF> points, double delta)
        {
            List<IntPoint> pts = Convert(points);

            List<List<IntPoint>> pgs = new List<List<IntPoint>>(new List<IntPoint>[] { pts });

            var path = Clipper.OffsetPolygons(pgs, delta, JoinType.jtMiter, 3);

            // If the offset leaves no polygon, for example after shrinking a small shape away, the
            // input list is returned unchanged.
            if(path.Count==0)
                return points;

            // When the offset yields several polygons, the middle one by index is used: with 3
            // results, index 1.
            pts = path[path.Count / 2];

            return new List<PointF>(Convert(pts));
        }

    }
}
