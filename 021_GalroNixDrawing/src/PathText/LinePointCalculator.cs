using System;
using System.Drawing;

namespace GalroNix.Drawing.PathText
{
    /// <summary>
    /// Points of a straight segment, t running from its start to its end.
    /// </summary>
    public class LinePointCalculator : IPointCalculator
    {
        private PointF start, end;

        public void Init(PointF start, PointF end)
        {
            this.start = start;
            this.end = end;
        }

        public PointF GetPoint(float t)
        {
            return new PointF(start.X + (end.X - start.X) * t, start.Y + (end.Y - start.Y) * t);
        }

        public float GetTx(float t)
        {
            return end.X - start.X;
        }

        public float GetTy(float t)
        {
            return end.Y - start.Y;
        }

        public float CalculateArcLength()
        {
            return (float)Math.Sqrt(GetTx(0) * GetTx(0) + GetTy(0) * GetTy(0));
        }
    }
}
