/*
 * Fills the bounds through the SimpleBackVisual base, then outlines them with BorderPen, shrunk by
 * one pixel so the outline fits inside.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Visual;

namespace GalroNix.Windows.Visual
{
	public class BorderBoundsVisual : SimpleBackVisual
	{
		public Pen BorderPen { get; set; }

		public override void Paint(Graphics graphics, Rectangle bounds)
		{
			base.Paint(graphics, bounds);
			BorderVisual.Paint(graphics, bounds, BorderPen);
		}
	}
}
