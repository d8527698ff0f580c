/*
 * Maps a horizontal text offset to a parameter t along a straight line. It adds an
 * alignment-dependent start offset, then divides by the line's length. Alignment must be set
 * before Init, and Init before GetT.
 */
namespace GalroNix.Drawing.PathText
{
    public class LineArcLengthCalculator : IArcLengthCalculator
    {
        public float tstart;
        public float tspan;
        public float arcLength;
        public float segmentWidth;

        public float startX;

        public PathTextAlignment Alignment { get; set; }

        internal  void Init(LinePointCalculator calculator, float segmentWidth)
        {
            this.segmentWidth = segmentWidth;
            this.arcLength = calculator.CalculateArcLength();

            switch (this.Alignment)
            {
                case PathTextAlignment.Left:
                    // Left and Right sit a tenth of the spare length from either end rather than
                    // flush. With arcLength 100 and width 40, startX is 6 for Left, 30 for Center
                    // and 54 for Right.
                    this.startX = (this.arcLength - this.segmentWidth) / 10;
                    break;
                case PathTextAlignment.Center:
                    this.startX = (arcLength - segmentWidth) / 2;
                    break;
                case PathTextAlignment.Right:
                    this.startX = (this.arcLength - this.segmentWidth) * 9.0f / 10;
                    break;
                default: break;
            }
        }

      
        public float GetT(float textX)
        {
            float desiredLength = textX + this.startX;
            return this.GetTByArcLength(desiredLength);
        }

        public float GetTByArcLength(float length)
        {
            // t is the fraction of the line covered: 0 at the start and 1 at the end. It is not
            // clamped, and a zero arcLength produces infinity or NaN.
            return length / arcLength;
        }
    }
}
