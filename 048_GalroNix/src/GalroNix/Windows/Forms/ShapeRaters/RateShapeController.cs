/*
 * Handles mouse input for a rating control on behalf of a host. Each handler receives the
 * RateShapeInfo, the visual element and an opaque context, hit-tests against the shapes' bounds,
 * and updates the ratings, the hover flag and the cursor. CurrentRating holds the committed rating
 * and VisualRating the one shown while hovering; leaving the shapes restores the committed value.
 */
using System;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.ShapeRaters
{
    public class RateShapeController
    {
        private IRateShapeControllerHost host;

        public RateShapeController(IRateShapeControllerHost host)
        {
            this.host = host;
        }

        public void HandleMouseDown(object sender, MouseEventArgs e, RateShapeInfo rateInfo, RateShapeVisualElement visualElement, object context)
        {
            // A right click clears the rating to 0 wherever it happens. Other buttons set the
            // rating from the pointer's X, and only inside the shapes' bounds.
            if (e.Button == MouseButtons.Right)
            {
                rateInfo.CurrentRating = 0;
            }
            else
            {
                if (visualElement.GetShapesBounds(context, rateInfo).Contains(e.Location))
                {
                    rateInfo.CurrentRating = visualElement.GetRate(e.X, context, rateInfo);
                }
            }
        }

        public void HandleMouseLeave(object sender, EventArgs e, RateShapeInfo rateInfo, RateShapeVisualElement visualElement, object context)
        {
            rateInfo.VisualRating = rateInfo.CurrentRating;
            rateInfo.IsHovering = false;

            host.SetCursor(context, Cursors.Arrow);
            host.Refresh(context);
        }

        public void HandleMouseMove(object sender, MouseEventArgs e, RateShapeInfo rateInfo, RateShapeVisualElement visualElement, object context)
        {
            // Inside the shapes the hovered rating is previewed without being committed. Refresh
            // runs on every move, whether the pointer is inside or not.
            if (visualElement.GetShapesBounds(context, rateInfo).Contains(e.Location))
            {
                rateInfo.VisualRating = visualElement.GetRate(e.X, context, rateInfo);
                rateInfo.IsHovering = true;
                host.SetCursor(context, Cursors.Hand);
            }
            else
            {
                rateInfo.VisualRating = rateInfo.CurrentRating;
                rateInfo.IsHovering = false;
                host.SetCursor(context, Cursors.Arrow);
            }

            host.Refresh(context);
        }
    }
}
