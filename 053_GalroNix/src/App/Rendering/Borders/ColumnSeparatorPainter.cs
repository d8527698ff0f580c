/*
 * Draws a column separator one pixel inside the right edge, inset an eighth of the height at the
 * top and a twelfth at the bottom.
 */
using System.Drawing;

namespace App.Rendering.Borders
{
	public class ColumnSeparatorPainter
	{
		public static void DrawRightEdge(Graphics gfx, Rectangle bounds, Pen pen)
		{
			int top = bounds.Top + bounds.Height / 8;
			int bottom = bounds.Bottom - bounds.Height / 12 - 1;
			gfx.DrawLine(pen, bounds.Right - 1, top, bounds.Right - 1, bottom);
		}

		public ColumnSeparatorPainter()
		{
		}
	}
}
