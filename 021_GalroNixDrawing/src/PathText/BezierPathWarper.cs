/*
 * Prepares one cubic Bezier segment for laying text along it: stores its four control points,
 * optionally reversed so the curve runs left to right, and lazily creates a point calculator and
 * an arc-length calculator over them. Init must run before either getter, and GetPointCalculator
 * before GetArcLengthCalculator, because the arc calculator is built from the point calculator
 * field.
 */
using System.Drawing;


namespace GalroNix.Drawing.PathText
{
    public class BezierPathWarper : IPrimitivePathWarper
    {
        private BezierPointCalculator calculator;
        private BezierArcCalculatorQuick arcCalculator;
        private PointF P0, P1, P2, P3;

        public BezierPrimitive Path;
        public PathTextAlignment Alignment;
        public bool AutoSwap; // P0 should be the most left end point

        public IPointCalculator GetPointCalculator()
        {
            // Created once, on first call, from the control points stored by Init, and reused
            // afterwards.
            if (calculator == null)
            {
                calculator = new BezierPointCalculator();
                calculator.Init(P0, P1, P2, P3);
            }
            return calculator;
        }

        public IArcLengthCalculator GetArcLengthCalculator(System.Drawing.RectangleF textBounds)
        {
            if (arcCalculator == null)
            {
                arcCalculator = new BezierArcCalculatorQuick();
                // Alignment and text width are fixed when this is first created; later calls with
                // other bounds return the same instance.
                arcCalculator.Alignment = Alignment;

                arcCalculator.Init(calculator, textBounds.Width);
            }
            return arcCalculator;
        }

        public void Init(IPathPrimitive primitive, PathTextAlignment alignment, bool autoSwap)
        {
            // Expects a BezierPrimitive whose pts holds at least four points.
            this.Path = primitive as BezierPrimitive;
            PointF[] apt = Path.pts;
            Init(apt, alignment, autoSwap);
        }

        public void Init(PointF[] pts, PathTextAlignment alignment, bool autoSwap)
        {
            this.AutoSwap = autoSwap;
            
            this.P0 = pts[0];
            this.P1 = pts[1];
            this.P2 = pts[2];
            this.P3 = pts[3];

            // When the start lies right of the end, reversing the control points traces the same
            // curve from its left end.
            if (autoSwap && P0.X > P3.X)
            {
                P0 = pts[3];
                P1 = pts[2];
                P2 = pts[1];
                P3 = pts[0];

                // Left and Right are swapped so the text stays anchored at the same physical end
                // of the curve; other alignments are kept as given.
                if (alignment == PathTextAlignment.Left)
                {
                    alignment = PathTextAlignment.Right;
                }
                else if (alignment == PathTextAlignment.Right)
                {
                    alignment = PathTextAlignment.Left;
                }
            }

            this.Alignment = alignment;
        }
    }
}
