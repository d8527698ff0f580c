// Stand-in for the old ClipperLib 4.x C# API (Clipper, IntPoint, ClipType, PolyType, PolyFillType,
// JoinType) as 021 GraphicsPathClipper calls it. The clipping and offsetting are done by the
// served Clipper2 package (Clipper2Lib).
using System.Collections.Generic;
using Clipper2Lib;

namespace ClipperLib
{
    public struct IntPoint
    {
        public long X;
        public long Y;

        public IntPoint(long x, long y)
        {
            X = x;
            Y = y;
        }
    }

    public enum ClipType { ctIntersection, ctUnion, ctDifference, ctXor }

    public enum PolyType { ptSubject, ptClip }

    public enum PolyFillType { pftEvenOdd, pftNonZero, pftPositive, pftNegative }

    public enum JoinType { jtSquare, jtRound, jtMiter }

    /// <summary>
    /// Collects subject and clip polygons, then combines them.
    /// </summary>
    public class Clipper
    {
        private readonly Paths64 subjects = new Paths64();
        private readonly Paths64 clips = new Paths64();

        public bool AddPolygon(List<IntPoint> polygon, PolyType polyType)
        {
            (polyType == PolyType.ptSubject ? subjects : clips).Add(ToPath(polygon));
            return true;
        }

        /// <summary>
        /// Clipper2 takes one fill rule for both inputs; the subject's is used.
        /// </summary>
        public bool Execute(ClipType clipType, List<List<IntPoint>> solution, PolyFillType subjFillType, PolyFillType clipFillType)
        {
            var clipper = new Clipper64();
            clipper.AddSubject(subjects);
            clipper.AddClip(clips);
            var result = new Paths64();
            bool succeeded = clipper.Execute(ToClipType(clipType), ToFillRule(subjFillType), result);
            solution.Clear();
            foreach (Path64 path in result)
                solution.Add(FromPath(path));
            return succeeded;
        }

        /// <summary>
        /// Grows (or, with a negative delta, shrinks) closed polygons by delta.
        /// </summary>
        public static List<List<IntPoint>> OffsetPolygons(List<List<IntPoint>> polygons, double delta, JoinType joinType, double miterLimit)
        {
            var paths = new Paths64();
            foreach (List<IntPoint> polygon in polygons)
                paths.Add(ToPath(polygon));
            Paths64 result = Clipper2Lib.Clipper.InflatePaths(paths, delta, ToJoinType(joinType), EndType.Polygon, miterLimit);
            var solution = new List<List<IntPoint>>();
            foreach (Path64 path in result)
                solution.Add(FromPath(path));
            return solution;
        }

        private static Path64 ToPath(List<IntPoint> polygon)
        {
            var path = new Path64(polygon.Count);
            foreach (IntPoint point in polygon)
                path.Add(new Point64(point.X, point.Y));
            return path;
        }

        private static List<IntPoint> FromPath(Path64 path)
        {
            var polygon = new List<IntPoint>(path.Count);
            foreach (Point64 point in path)
                polygon.Add(new IntPoint(point.X, point.Y));
            return polygon;
        }

        private static Clipper2Lib.ClipType ToClipType(ClipType clipType)
        {
            switch (clipType)
            {
                case ClipType.ctIntersection: return Clipper2Lib.ClipType.Intersection;
                case ClipType.ctUnion: return Clipper2Lib.ClipType.Union;
                case ClipType.ctDifference: return Clipper2Lib.ClipType.Difference;
                default: return Clipper2Lib.ClipType.Xor;
            }
        }

        private static FillRule ToFillRule(PolyFillType fillType)
        {
            switch (fillType)
            {
                case PolyFillType.pftNonZero: return FillRule.NonZero;
                case PolyFillType.pftPositive: return FillRule.Positive;
                case PolyFillType.pftNegative: return FillRule.Negative;
                default: return FillRule.EvenOdd;
            }
        }

        private static Clipper2Lib.JoinType ToJoinType(JoinType joinType)
        {
            switch (joinType)
            {
                case JoinType.jtSquare: return Clipper2Lib.JoinType.Square;
                case JoinType.jtRound: return Clipper2Lib.JoinType.Round;
                default: return Clipper2Lib.JoinType.Miter;
            }
        }
    }
}
