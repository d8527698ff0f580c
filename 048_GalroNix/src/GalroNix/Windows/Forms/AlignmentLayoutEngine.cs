/*
 * Lays out the visible children of an AlignmentLayoutPanel inside its client rectangle, using the
 * panel's ContentAlignment and Orientation through RectangleUtils.GetBounds. When SpanOrientation
 * is None, each child is aligned on its own, so children that share an alignment overlap. When it
 * is Horizontal or Vertical, the children are treated as one strip: the engine measures the strip,
 * aligns it as a whole, and then places the children one after another from the strip's start.
 * Each path returns false, so the container's parent is not asked to lay out again.
 */
using System.Windows.Forms;
using GalroNix.Drawing;
using System.Drawing;
using System.Windows.Forms.Layout;

namespace GalroNix.Windows.Forms
{
    public class AlignmentLayoutEngine : LayoutEngine
    {
        public override bool Layout(object container, LayoutEventArgs layoutEventArgs)
        {
            // The container is expected to be an AlignmentLayoutPanel, which hands out this engine
            // through its LayoutEngine property; every setting is read from it on each pass.
            var layoutPanel = container as AlignmentLayoutPanel;
            var orientation = layoutPanel.Orientation;
            var parentRect = layoutPanel.ClientRectangle;
            
            var span = layoutPanel.SpanOrientation;

            if (span == AlignmentOrientation.None)
            {
                foreach (Control control in layoutPanel.Controls)
                {
                    if (control.Visible)
                    {
                        control.Bounds = RectangleUtils.GetBounds(parentRect, control.Bounds, layoutPanel.ContentAlignment, orientation);
                    }                    
                }
                return false;
            }
            if (span == AlignmentOrientation.Horizontal)
            {

                // The strip's cross size of 1 only gives GetBounds a non-empty rectangle, since
                // only the strip's X is read afterwards.
                var spanBounds = new Rectangle(0, 0, 0, 1);
                var spanSpace = layoutPanel.SpanSpace;
                var count = 0;                
                foreach (Control control in layoutPanel.Controls)
                {
                    if (!control.Visible) continue;
                    // Example: visible widths 50, 30 and 20 with SpanSpace 5 give 100 here and 100
                    // + 5 * 2 = 110 after the gaps are added.
                    spanBounds.Width += control.Width;
                    count++;
                }
                // With no visible children the gap term is skipped, so the width stays 0 instead
                // of becoming -SpanSpace.
                if (count > 0)
                {
                    spanBounds.Width += spanSpace * (count - 1);
                }
                spanBounds = RectangleUtils.GetBounds(parentRect, spanBounds, layoutPanel.ContentAlignment, orientation);

                var x = spanBounds.X;
                foreach (Control control in layoutPanel.Controls)
                {
                    if (!control.Visible) continue;
                    // Each child is still aligned on its own so its cross-axis position follows
                    // ContentAlignment; only X is then replaced by the running cursor.
                    var rect = RectangleUtils.GetBounds(parentRect, control.Bounds, layoutPanel.ContentAlignment, orientation);                    
                    
                    rect.X = x;
                    // The next child starts after this one's right edge plus the gap: a strip at X
                    // 45 with a first child 50 wide and SpanSpace 5 puts the second child at 100.
                    x = rect.Right + spanSpace;
                    control.Bounds = rect;
                }

                return false;
            }
            
            if (span == AlignmentOrientation.Vertical)
            {
                // Vertical mirror of the horizontal case: heights are summed and Y is advanced
                // instead of X.
                var spanBounds = new Rectangle(0, 0, 1, 0);
                var spanSpace = layoutPanel.SpanSpace;
                var count = 0;                
                foreach (Control control in layoutPanel.Controls)
                {
                    if (!control.Visible) continue;
                    spanBounds.Height += control.Height;
                    count++;
                }
                if (count > 0)
                {
                    spanBounds.Height += spanSpace * (count - 1);
                }
                spanBounds = RectangleUtils.GetBounds(parentRect, spanBounds, layoutPanel.ContentAlignment, orientation);

                var y = spanBounds.Y;
                foreach (Control control in layoutPanel.Controls)
                {
                    if (!control.Visible) continue;
                    var rect = RectangleUtils.GetBounds(parentRect, control.Bounds, layoutPanel.ContentAlignment, orientation);

                    rect.Y = y;
                    y = rect.Bottom + spanSpace;
                    control.Bounds = rect;
                }
                return false;
            }
            return false;
        }        
    }
}
