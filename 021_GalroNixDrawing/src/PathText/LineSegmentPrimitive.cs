/*
 * A straight segment whose ends can be swapped; it counts as downward when its start X lies to the
 * right of its end X.
 */
using System.Drawing;

namespace GalroNix.Drawing.PathText
{
    public class LineSegmentPrimitive : IPathPrimitive
    {
        public PointF StartPoint;
        public PointF EndPoint;

        public void Reverse()
        {
            PointF temp = StartPoint;
            StartPoint = EndPoint;
            EndPoint = temp;
        }

        public bool IsDownward
        {
            get { return this.StartPoint.X > this.EndPoint.X; }
        }
    }
}
