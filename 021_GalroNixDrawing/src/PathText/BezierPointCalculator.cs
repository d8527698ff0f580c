using System;
using System.Drawing;

namespace GalroNix.Drawing.PathText
{
    /// <summary>
    /// Points and tangents of a cubic Bezier curve; the length is measured over 100 chords.
    /// </summary>
    public class BezierPointCalculator : IPointCalculator
    {
        private PointF p0, p1, p2, p3;

        public void Init(BezierPrimitive primitive)
        {
            Init(primitive.pts[0], primitive.pts[1], primitive.pts[2], primitive.pts[3]);
        }

        public void Init(PointF p0, PointF p1, PointF p2, PointF p3)
        {
            this.p0 = p0;
            this.p1 = p1;
            this.p2 = p2;
            this.p3 = p3;
        }

        public PointF GetPoint(float t)
        {
            float u = 1 - t;
            float a = u * u * u, b = 3 * u * u * t, c = 3 * u * t * t, d = t * t * t;
            return new PointF(a * p0.X + b * p1.X + c * p2.X + d * p3.X,
                              a * p0.Y + b * p1.Y + c * p2.Y + d * p3.Y);
        }

        /// <summary>
        /// dx/dt at t.
        /// </summary>
        public float GetTx(float t)
        {
            return Derivative(t, p0.X, p1.X, p2.X, p3.X);
        }

        /// <summary>
        /// dy/dt at t.
        /// </summary>
        public float GetTy(float t)
        {
            return Derivative(t, p0.Y, p1.Y, p2.Y, p3.Y);
        }

        private static float Derivative(float t, float a, float b, float c, float d)
        {
            float u = 1 - t;
            return 3 * u * u * (b - a) + 6 * u * t * (c - b) + 3 * t * t * (d - c);
        }

        public float CalculateArcLength()
        {
            const int steps = 100;
            float length = 0;
            PointF previous = p0;
            for (int i = 1; i <= steps; i++)
            {
                PointF point = GetPoint((float)i / steps);
                length += (float)Math.Sqrt((point.X - previous.X) * (point.X - previous.X) + (point.Y - previous.Y) * (point.Y - previous.Y));
                previous = point;
            }
            return length;
        }
    }
}
