/*
 * Draws rectangle outlines from a stored pen or color, or through static helpers that take a
 * color, a width, a pen alignment or an inflate amount.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GalroNix.Windows.Visual
{
	public class BorderVisual : VisualBase
	{
		public Pen BorderPen = null;
		public Color Color;

		public override void Paint(Graphics graphics, Rectangle bounds)
		{
			if (BorderPen != null)
				Paint(graphics, bounds, BorderPen);
			else
				Paint(graphics, bounds, Color);
		}

		public static void Paint(Graphics graphics, Rectangle bounds, Color parameter)
		{
			using (Pen pen = new Pen(parameter))
			{
				pen.Alignment = PenAlignment.Inset;
				Paint(graphics, bounds, pen);
			}
		}

		/// <summary>
		/// Applies the same one-pixel shrink as the Pen overload, then draws with an inset pen of
		/// the given width.
		/// </summary>
		public static void Paint(Graphics graphics, Rectangle bounds, Color parameter, float width)
		{
			bounds.Width -= 1;
			bounds.Height -= 1;
			Paint(graphics, bounds, parameter, width, PenAlignment.Inset);
		}

		public static void Paint(Graphics graphics, Rectangle bounds, Color parameter, float width, PenAlignment alignment)
		{
			using (Pen pen = new Pen(parameter))
			{
				pen.Alignment = alignment;
				pen.Width = width;
				graphics.DrawRectangle(pen, bounds);
			}
		}

		/// <summary>
		/// Shrinking Width and Height by 1 keeps the right and bottom lines inside the bounds,
		/// since DrawRectangle covers one pixel past Width and Height.
		/// </summary>
		public static void Paint(Graphics graphics, Rectangle bounds, Pen pen)
		{
			bounds.Width -= 1;
			bounds.Height -= 1;
			graphics.DrawRectangle(pen, bounds);
		}

		/// <summary>
		/// Grows the bounds on every side by inflate, or shrinks them when it is negative, then
		/// draws without the one-pixel shrink.
		/// </summary>
		public static void Paint(Graphics graphics, Rectangle bounds, int inflate, Color color, float width, PenAlignment alignment)
		{
			bounds.Inflate(inflate, inflate);
			Paint(graphics, bounds, color, width, alignment);
		}
	}
}
