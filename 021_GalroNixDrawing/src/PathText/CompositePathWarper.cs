/*
 * Prepares a composite path of primitives for laying text along it and hands out point and
 * arc-length calculators. Init must run first: it stores the composite and the alignment. When
 * autoSwap is set and the path is downward, Init reverses the path and swaps Left and Right
 * alignment. GetPointCalculator must be called before GetArcLengthCalculator, because the
 * arc-length calculator initializes from the cached point calculator. Both calculators are created
 * once and reused, so later changes to Alignment or a different text width have no effect on them.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;

namespace GalroNix.Drawing.PathText
{
    public class CompositePathWarper : IPrimitivePathWarper
    {
        private CompositePathPointCalculator calculator;
        private CompositePathArcLengthCalculator arcCalculator;
        private CompositePrimitive primitive;

        public BezierPrimitive Path;
        public PathTextAlignment Alignment;

        public bool AutoSwap;

        /// <summary>
        /// Lazily built from the stored primitives on first call and cached afterwards.
        /// </summary>
        public IPointCalculator GetPointCalculator()
        {
            if (calculator == null)
            {
                calculator = new CompositePathPointCalculator();
                calculator.Init(primitives);
            }
            return calculator;
        }

        /// <summary>
        /// textBounds is read only on the first call; later calls return the cached calculator
        /// whatever width they pass.
        /// </summary>
        public IArcLengthCalculator GetArcLengthCalculator(RectangleF textBounds)
        {
            if (arcCalculator == null) 
            {
                arcCalculator = new CompositePathArcLengthCalculator();
                arcCalculator.Alignment = Alignment;
                arcCalculator.Init(calculator, textBounds.Width);
            }
            return arcCalculator;
        }

        void IPrimitivePathWarper.Init(IPathPrimitive primitive,
            PathTextAlignment alignment,bool autoSwap)
        {
            CompositePrimitive prim = primitive as CompositePrimitive;
            this.Init(prim, alignment, autoSwap);
        }

        /// <summary>
        /// Reads through the stored composite, so Init must have set it first.
        /// </summary>
        List<IPathPrimitive> primitives
        {
            get { return primitive.Primitives; }
        }

        public void Init(List<IPathPrimitive> pts, PathTextAlignment alignment, bool autoSwap)
        {
            CompositePrimitive p = new CompositePrimitive();
            p.Primitives = pts;
            this.Init(p, alignment, autoSwap);
        }

        public void Init(CompositePrimitive pts, PathTextAlignment alignment, bool autoSwap)
        {
            this.AutoSwap = autoSwap;
            if (autoSwap && pts.IsDownward)
            {
                pts.Reverse();
                // Reversing the path swaps the end the text is anchored to, so Left and Right
                // trade places while Center stays.
                if (alignment == PathTextAlignment.Left)
                {
                    alignment = PathTextAlignment.Right;
                }
                else if (alignment == PathTextAlignment.Right)
                {
                    alignment = PathTextAlignment.Left;
                }
            }

            this.primitive = pts;
            this.Alignment = alignment;
        }
    }
}
