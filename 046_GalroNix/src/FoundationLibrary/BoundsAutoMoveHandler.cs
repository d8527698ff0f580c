/*
 * Turns where a point lies relative to a rectangle into move requests on an adaptor. The
 * horizontal and vertical checks are independent, so a point past a corner triggers two moves. The
 * adaptor can be replaced at any time through the Adaptor property.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FoundationLibrary
{
    public class BoundsAutoMoveHandler : AutoActionHandler
    {
        protected IAutoMoveBoundsAdaptor adaptor;

        /// <summary>
        /// Passes a null manager to the base constructor, for use when no AutoActionManager is
        /// involved.
        /// </summary>
        public BoundsAutoMoveHandler(IAutoMoveBoundsAdaptor adaptor) : this(null, adaptor)
        { }

        public BoundsAutoMoveHandler(AutoActionManager manager, IAutoMoveBoundsAdaptor adaptor) : base(manager)
        {
            this.adaptor = adaptor;
        }

        /// <summary>
        /// Right and Bottom are exclusive edges, so with bounds (0,0,100,50) the point (100,10)
        /// calls MoveRight while (99,10) calls nothing.
        /// </summary>
        public void DoBoundsOutterMove(Rectangle bounds, Point location)
        {
            if (location.X < bounds.Left) { Adaptor.MoveLeft(); }
            else if (location.X >= bounds.Right) { Adaptor.MoveRight(); }
            if (location.Y < bounds.Top) { Adaptor.MoveTop(); }
            else if (location.Y >= bounds.Bottom) { Adaptor.MoveBottom(); }
        }

        public IAutoMoveBoundsAdaptor Adaptor
        {
            get { return adaptor; }
            set { this.adaptor = value; }
        }
    }

}
