using System.Drawing;

namespace GalroNix.Drawing.PathText
{
    /// <summary>
    /// A cubic Bezier segment: start point, two control points, end point.
    /// </summary>
    public class BezierPrimitive : IPathPrimitive
    {
        public PointF[] pts;

        public BezierPrimitive()
        {
        }

        public BezierPrimitive(PointF[] pts)
        {
            this.pts = pts;
        }

        /// <summary>
        /// A straight line as a Bezier segment, its control points at a third and two thirds.
        /// </summary>
        public BezierPrimitive(PointF start, PointF end)
        {
            pts = new PointF[]
            {
                start,
                new PointF(start.X + (end.X - start.X) / 3, start.Y + (end.Y - start.Y) / 3),
                new PointF(start.X + (end.X - start.X) * 2 / 3, start.Y + (end.Y - start.Y) * 2 / 3),
                end
            };
        }

        public bool IsDownward
        {
            get { return pts[0].X > pts[3].X; }
        }

        public void Reverse()
        {
            System.Array.Reverse(pts);
        }
    }
}
