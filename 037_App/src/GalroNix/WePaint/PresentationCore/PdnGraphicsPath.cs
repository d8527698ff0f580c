using System.Collections.Generic;
using System.Drawing;

namespace GalroNix.WePaint.PresentationCore
{
    public static class PdnGraphicsPath
    {
        /// <summary>
        /// The outlines of the marked pixels inside bounds, moved by (translateX, translateY): one
        /// closed polygon per outline, holes included, along the pixel edges.
        /// </summary>
        public static Point[][] PolygonSetFromStencil(IBitVector2D stencil, Rectangle bounds, int translateX, int translateY)
        {
            // Each marked pixel contributes the sides it shares with an unmarked one, running
            // clockwise around it; joined end to start, the sides form the outlines.
            Dictionary<Point, List<Point>> edges = new Dictionary<Point, List<Point>>();
            for (int y = bounds.Top; y < bounds.Bottom; ++y)
            {
                for (int x = bounds.Left; x < bounds.Right; ++x)
                {
                    if (!IsSet(stencil, bounds, x, y))
                    {
                        continue;
                    }
                    if (!IsSet(stencil, bounds, x, y - 1))
                        AddEdge(edges, new Point(x, y), new Point(x + 1, y));
                    if (!IsSet(stencil, bounds, x + 1, y))
                        AddEdge(edges, new Point(x + 1, y), new Point(x + 1, y + 1));
                    if (!IsSet(stencil, bounds, x, y + 1))
                        AddEdge(edges, new Point(x + 1, y + 1), new Point(x, y + 1));
                    if (!IsSet(stencil, bounds, x - 1, y))
                        AddEdge(edges, new Point(x, y + 1), new Point(x, y));
                }
            }

            List<Point[]> polygons = new List<Point[]>();
            while (edges.Count > 0)
            {
                Point start = First(edges.Keys);
                List<Point> polygon = new List<Point>();
                Point current = start;
                do
                {
                    polygon.Add(new Point(current.X + translateX, current.Y + translateY));
                    List<Point> targets = edges[current];
                    Point next = targets[targets.Count - 1];
                    targets.RemoveAt(targets.Count - 1);
                    if (targets.Count == 0)
                    {
                        edges.Remove(current);
                    }
                    current = next;
                }
                while (current != start && edges.ContainsKey(current));
                polygons.Add(RemoveStraightPoints(polygon));
            }
            return polygons.ToArray();
        }

        private static bool IsSet(IBitVector2D stencil, Rectangle bounds, int x, int y)
        {
            return bounds.Contains(x, y) && stencil[x, y];
        }

        private static void AddEdge(Dictionary<Point, List<Point>> edges, Point from, Point to)
        {
            List<Point> targets;
            if (!edges.TryGetValue(from, out targets))
            {
                targets = new List<Point>();
                edges.Add(from, targets);
            }
            targets.Add(to);
        }

        private static Point First(IEnumerable<Point> points)
        {
            foreach (Point point in points)
            {
                return point;
            }
            return Point.Empty;
        }

        /// <summary>
        /// Drops the points that lie on a straight line between their neighbours.
        /// </summary>
        private static Point[] RemoveStraightPoints(List<Point> polygon)
        {
            List<Point> result = new List<Point>();
            for (int i = 0; i < polygon.Count; ++i)
            {
                Point previous = polygon[(i + polygon.Count - 1) % polygon.Count];
                Point point = polygon[i];
                Point next = polygon[(i + 1) % polygon.Count];
                bool straight = (point.X - previous.X) * (next.Y - point.Y) == (point.Y - previous.Y) * (next.X - point.X);
                if (!straight)
                {
                    result.Add(point);
                }
            }
            return result.Count > 0 ? result.ToArray() : polygon.ToArray();
        }
    }
}
