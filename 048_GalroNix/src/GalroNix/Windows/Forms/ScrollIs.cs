/*
 * IVisual painters for scroll parts that take all their colors from public arrays. The caller must
 * fill these arrays before Paint is called. The track painter fills a narrow horizontal gradient
 * strip. The background painter draws edge lines and then a two-stage vertical gradient.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GalroNix.Windows.Visual;

namespace GalroNix.Windows.Forms {
	public class TrackVerticalVisual : IVisual {
		/// <summary>
		/// Needs at least two entries: the left and right gradient colors.
		/// </summary>
		public Color[] trackColors;

		#region IVisual 成员

		public void Paint(Graphics graphics, Rectangle bounds) {
			// The strip is a fixed 15 px wide, starts 1 px in from the left edge, and spans the
			// full height.
			Rectangle trackBounds = new Rectangle(bounds.Left + 1, bounds.Top, 15, bounds.Height);

			using (LinearGradientBrush brush = new LinearGradientBrush(trackBounds, trackColors[0], trackColors[1], LinearGradientMode.Horizontal)) {
				graphics.FillRectangle(brush, trackBounds);
			}
		}

		#endregion
	}

	public class ScrollBackgroundHorizontalVisual : IVisual {
		/// <summary>
		/// Needs at least five entries: 0 for the outer top and bottom lines, 1 for the inner top
		/// line, and 2, 3 and 4 for the gradient stops.
		/// </summary>
		public Color[] backgroundColors;

		#region IVisual 成员

		public void Paint(Graphics graphics, Rectangle bounds) {
			using (Pen pen = new Pen(this.backgroundColors[0])) {
				graphics.DrawLine(pen, bounds.Left + 1, bounds.Top + 1, bounds.Right - 1, bounds.Top + 1);
				graphics.DrawLine(pen, bounds.Left + 1, bounds.Bottom - 2, bounds.Right - 1, bounds.Bottom - 2);
			}
			using (Pen bPen = new Pen(this.backgroundColors[1])) {
				graphics.DrawLine(bPen, bounds.Left + 1, bounds.Top + 2, bounds.Right - 1, bounds.Top + 2);
			}
			{
				// Example: for bounds at top 0 with height 20, bounds1 covers y 3 to 12 (height 9)
				// and bounds2 covers y 11 to 20. The 1 px overlap avoids a seam. A height below 4
				// gives zero-height rectangles, which LinearGradientBrush rejects.
				Rectangle bounds1 = new Rectangle(bounds.Left, bounds.Top + 3, bounds.Width, (bounds.Height - 2) / 2);
				{
					Rectangle bounds2 = new Rectangle(bounds1.Left, bounds1.Bottom - 1, bounds1.Width, (bounds.Height - 2) / 2);
					using (LinearGradientBrush brush1 = new LinearGradientBrush(bounds1, this.backgroundColors[2], this.backgroundColors[3], LinearGradientMode.Vertical)) {
						graphics.FillRectangle(brush1, bounds1);
					}
					using (LinearGradientBrush brush2 = new LinearGradientBrush(bounds2, this.backgroundColors[3], backgroundColors[4], LinearGradientMode.Vertical)) {
						graphics.FillRectangle(brush2, bounds2);
					}
				}
			}
		}

		#endregion
	}
}
