using System.Drawing;

namespace GalroNix.Drawing
{
    /// <summary>
    /// A straight segment between two points.
    /// </summary>
    public struct LineSegmentF
    {
        public PointF Pt1;
        public PointF Pt2;

        public LineSegmentF(PointF pt1, PointF pt2)
        {
            Pt1 = pt1;
            Pt2 = pt2;
        }
    }
}
