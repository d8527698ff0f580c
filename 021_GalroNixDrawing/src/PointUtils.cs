using System.Drawing;

namespace GalroNix.Drawing
{
    public static class PointUtils
    {
        public static readonly Point Zero = Point.Empty;

        public static Point Substract(Point point1, Point point2)
        {
            return new Point(point1.X - point2.X, point1.Y - point2.Y);
        }
    }
}
