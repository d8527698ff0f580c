using System;
using System.Drawing;

namespace GalroNix.Drawing
{
    public static class PointExtensions
    {
        /// <summary>
        /// The point moved back by other: (x1 - x2, y1 - y2).
        /// </summary>
        public static System.Drawing.Point Substract(this System.Drawing.Point point, System.Drawing.Point other)
        {
            return PointUtils.Substract(point, other);
        }

        public static float Distance(this PointF point, PointF other)
        {
            float dx = other.X - point.X, dy = other.Y - point.Y;
            return (float)Math.Sqrt(dx * dx + dy * dy);
        }

        /// <summary>
        /// The point at ratio of the way from point to other (0.5 is the middle).
        /// </summary>
        public static PointF Middle(this PointF point, PointF other, float ratio = 0.5f)
        {
            return new PointF(point.X + (other.X - point.X) * ratio, point.Y + (other.Y - point.Y) * ratio);
        }

        /// <summary>
        /// The point moved by the offset that takes from to to.
        /// </summary>
        public static PointF Translate(this PointF point, PointF from, PointF to)
        {
            return new PointF(point.X + to.X - from.X, point.Y + to.Y - from.Y);
        }

        /// <summary>
        /// The angle, in radians, of point seen from origin.
        /// </summary>
        public static float AngleFloat(PointF point, PointF origin)
        {
            return (float)Math.Atan2(point.Y - origin.Y, point.X - origin.X);
        }
    }

    public static class AngleUtils
    {
        public static double RadianToDegree(double radian)
        {
            return radian * 180 / Math.PI;
        }
    }

    public static class BezierUtils
    {
        public static PointF MiddlePoint(PointF point1, PointF point2)
        {
            return new PointF((point1.X + point2.X) / 2, (point1.Y + point2.Y) / 2);
        }
    }
}
