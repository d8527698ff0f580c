/*
 * Moves in steps when the adaptor's current point nears the edges of its bounds, checking the
 * horizontal and vertical margins independently so that a point near a corner moves both ways.
 */
using System;
using System.Linq;
using System.Drawing;

namespace FoundationLibrary
{
    /// <summary>
    /// <class>
    /// <summary>
    /// 内部領域自動移動ハンドラ（矩形用・ステップ式）
    /// </summary>
    /// </class>
    public class BoundsStepInnerRegionAutoMoveHandler : BoundsInnerRegionAutoMoveHandler
    {
        public BoundsStepInnerRegionAutoMoveHandler(IAutoMoveBoundsStepAdaptor adaptor) : this(null, adaptor) { }

        public BoundsStepInnerRegionAutoMoveHandler(AutoActionManager manager, IAutoMoveBoundsStepAdaptor adaptor) : base(manager, adaptor) { }

        public override void DoAutoAction()
        {
            Point p = Adaptor.CurrentPosition;
            Rectangle r = Adaptor.Bounds;

            int StepNumber = 0;

            if ((p.X < (r.X + AutoScrollRegion.Width)))
            {
                // The step is the margin width divided by the distance to the edge, with the
                // distance at least 1 and the step at most 4: width 20 at distance 10 gives 2, at
                // 5 or less gives 4, and beyond 20 gives 0.
                StepNumber = Math.Min(4, AutoScrollRegion.Width / Math.Max(1, Math.Abs(p.X - r.X)));
                ((IAutoMoveBoundsStepAdaptor)Adaptor).MoveLeft(StepNumber);
            }
            else if ((p.X > r.Right - AutoScrollRegion.Width))
            {
                StepNumber = Math.Min(4, AutoScrollRegion.Width / Math.Max(1, Math.Abs(p.X - r.Right)));
                ((IAutoMoveBoundsStepAdaptor)Adaptor).MoveRight(StepNumber);
            }
            if (p.Y < (r.Y + AutoScrollRegion.Height))
            {
                StepNumber = Math.Min(4, AutoScrollRegion.Height / Math.Max(1, Math.Abs(p.Y - r.Top)));
                ((IAutoMoveBoundsStepAdaptor)Adaptor).MoveTop(StepNumber);
            }
            else if (p.Y <= r.Y + r.Height)
            {
                if (p.Y > r.Y + r.Height - AutoScrollRegion.Height)
                {
                    StepNumber = Math.Min(4, AutoScrollRegion.Height / Math.Max(1, Math.Abs(p.Y - r.Bottom)));
                    ((IAutoMoveBoundsStepAdaptor)Adaptor).MoveBottom(StepNumber);
                }
            }
        }
    }
}
