/*
 * Draws a plain rectangle as a 4-pixel dark-orange outline; inset alignment keeps the whole stroke
 * inside Bounds, so the base repaint area covers it.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using Annotations;

namespace RectangleAnnotations
{
	/// <summary>
	/// RectangleAnnotation 附加区域。
	/// </summary>
	public class RectangleAnnotation : AnnotationBase
	{
		#region Methods (1)

		public override void PaintOverlay(Graphics graphics)
		{
			using (Pen pen = new Pen(Color.DarkOrange))
			{
				pen.Width = 4;
				pen.Alignment = PenAlignment.Inset;
				graphics.DrawRectangle(pen, Bounds);
			}
		}

		#endregion Methods
	}
}
