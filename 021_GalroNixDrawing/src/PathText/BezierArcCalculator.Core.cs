/*
 * Maps a horizontal text offset to a Bezier parameter t, treating t as proportional to arc length.
 * Init must run first: it stores the curve's arc length and a t window of width
 * segmentWidth/arcLength centered on 0.5. GetT and GetTByArcLength then read those values.
 */
namespace GalroNix.Drawing.PathText
{
    /// <summary>
    /// 贝济埃曲线弧长计算器
    /// </summary>
    public class BezierArcCalculator : IArcLengthCalculator
    {
        public float tstart;

        public float tspan;

        public float arcLength;

        public float segmentWidth;

        internal void Init(BezierPointCalculator calculator, float segmentWidth)
        {
            this.segmentWidth = segmentWidth;
            arcLength = calculator.CalculateArcLength();
            tspan = segmentWidth / arcLength;
            // For arcLength 200 and segmentWidth 100, tspan is 0.5 and tstart is 0.25, so GetT(50)
            // returns 0.5, the middle of the curve.
            tstart = (1 - tspan) / 2;
        }

        public float GetT(float textX)
        {
            var xRatio = textX / segmentWidth;

            float t = tstart + xRatio * tspan;
            return t;
        }

        public float GetTByArcLength(float length)
        {
            return length / arcLength;
        }
    }
}
