using System.Drawing;

namespace FoundationLibrary
{
	/// <summary>
	/// Moves while the pointer is inside the bounds but within AutoScrollRegion of an edge, toward
	/// that edge.
	/// </summary>
	public class BoundsInnerRegionAutoMoveHandler : BoundsAutoMoveHandler
	{
		public BoundsInnerRegionAutoMoveHandler(IAutoMoveBoundsAdaptor adaptor) : this(null, adaptor) { }

		public BoundsInnerRegionAutoMoveHandler(AutoActionManager manager, IAutoMoveBoundsAdaptor adaptor) : base(manager, adaptor) { }

		public Size AutoScrollRegion = new Size(20, 20);

		public override bool CanTrigger()
		{
			if (!base.CanTrigger())
				return false;
			Rectangle bounds = Adaptor.Bounds;
			Point p = Adaptor.CurrentPosition;
			if (!bounds.Contains(p))
				return false;
			Rectangle inner = Rectangle.Inflate(bounds, -AutoScrollRegion.Width, -AutoScrollRegion.Height);
			return !inner.Contains(p);
		}

		public override void DoAutoAction()
		{
			Rectangle inner = Rectangle.Inflate(Adaptor.Bounds, -AutoScrollRegion.Width, -AutoScrollRegion.Height);
			DoBoundsOutterMove(inner, Adaptor.CurrentPosition);
		}
	}
}
