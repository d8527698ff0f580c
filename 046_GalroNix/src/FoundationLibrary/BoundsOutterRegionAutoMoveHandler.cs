/*
 * Fires an automatic move only when the adaptor's current position lies outside its bounds, then
 * passes both values to the base class's outer-region move.
 */
using System.Windows.Forms;

namespace FoundationLibrary {
	public class BoundsOutterRegionAutoMoveHandler : BoundsAutoMoveHandler {
		public BoundsOutterRegionAutoMoveHandler(IAutoMoveBoundsAdaptor adaptor) : this(null, adaptor) {
		}

		public BoundsOutterRegionAutoMoveHandler(AutoActionManager manager, IAutoMoveBoundsAdaptor adaptor) :
			base(manager, adaptor) {
		}
		/// <summary>
		/// Base conditions must hold first; a position on the bounds' edge counts as inside.
		/// </summary>
		public override bool CanTrigger() {
			if(!base.CanTrigger())
				return false;
			// 指针位置在区域外
			return !Adaptor.Bounds.Contains(Adaptor.CurrentPosition);
		}
		public override void DoAutoAction() {
			System.Drawing.Point p=Adaptor.CurrentPosition;
			var r=Adaptor.Bounds;
			DoBoundsOutterMove(r, p);
		}
	}
}
