using System;
using System.Drawing;

namespace GalroNix.Drawing.PathText
{
    /// <summary>
    /// Base of the arc length calculators that follow the real length of the curve: the curve is
    /// sampled once into a table of lengths by t, and a length is turned back into t by
    /// interpolating in that table. The text is placed by Alignment, as on a straight line: Left a
    /// tenth of the spare length in, Center in the middle, Right nine tenths in.
    /// </summary>
    public abstract class ArcLengthTable : IArcLengthCalculator
    {
        private const int Steps = 200;
        private float[] lengths;

        public float arcLength;
        public float segmentWidth;
        public float startX;

        public PathTextAlignment Alignment { get; set; }

        protected void Init(IPointCalculator calculator, float segmentWidth)
        {
            this.segmentWidth = segmentWidth;
            lengths = new float[Steps + 1];
            PointF previous = calculator.GetPoint(0);
            for (int i = 1; i <= Steps; i++)
            {
                PointF point = calculator.GetPoint((float)i / Steps);
                lengths[i] = lengths[i - 1] + (float)Math.Sqrt((point.X - previous.X) * (point.X - previous.X) + (point.Y - previous.Y) * (point.Y - previous.Y));
                previous = point;
            }
            arcLength = lengths[Steps];

            switch (Alignment)
            {
                case PathTextAlignment.Left:
                    startX = (arcLength - segmentWidth) / 10;
                    break;
                case PathTextAlignment.Center:
                    startX = (arcLength - segmentWidth) / 2;
                    break;
                case PathTextAlignment.Right:
                    startX = (arcLength - segmentWidth) * 9.0f / 10;
                    break;
            }
        }

        public float GetT(float textX)
        {
            return GetTByArcLength(textX + startX);
        }

        /// <summary>
        /// Lengths outside the curve are extended along its first or last step.
        /// </summary>
        public float GetTByArcLength(float length)
        {
            int index = Array.BinarySearch(lengths, length);
            if (index < 0)
                index = ~index;
            index = Math.Max(1, Math.Min(Steps, index));
            float from = lengths[index - 1], to = lengths[index];
            float fraction = to > from ? (length - from) / (to - from) : 0;
            return (index - 1 + fraction) / Steps;
        }
    }

    /// <summary>
    /// Arc lengths of a Bezier curve.
    /// </summary>
    public class BezierArcCalculatorQuick : ArcLengthTable
    {
        public void Init(BezierPointCalculator calculator, float segmentWidth)
        {
            base.Init(calculator, segmentWidth);
        }
    }

    /// <summary>
    /// Arc lengths of a composite path.
    /// </summary>
    public class CompositePathArcLengthCalculator : ArcLengthTable
    {
        public void Init(CompositePathPointCalculator calculator, float segmentWidth)
        {
            base.Init(calculator, segmentWidth);
        }
    }
}
