/*
 * Draws an orange one-pixel crosshair: setting Center recomputes Bounds from Center and Size
 * through RectangleUtils.GetBounds, which makes the base class repaint old and new areas, and
 * PaintOverlay draws the cross within those bounds.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using Annotations;
using i;
using GalroNix.Drawing;

namespace CrosshairAnnotations
{
	public class CrosshairAnnotation : AnnotationBase
	{
		#region Fields (2)

		private Point center;
		private Size m_size;

		#endregion Fields

		#region Properties (1)

		public Size Size
		{
			get { return m_size; }
			// Changing Size alone does not update Bounds; it takes effect on the next Center
			// change, so set Size first.
			set { m_size = value; }
		}

		#endregion Properties

		#region Accessors (1)

		public Point Center
		{
			get { return center; }
			set
			{
				if (center == value) return;
				center = value;
				Bounds = RectangleUtils.GetBounds(Center, Size);
			}
		}

		#endregion Accessors

		#region Methods (1)

		// Public Methods (1) 

		public override void PaintOverlay(Graphics graphics)
		{
			base.PaintOverlay(graphics);

			using (Pen pen = new Pen(Color.Orange))
			{
				pen.Width = 1;
				pen.Alignment = PenAlignment.Center;

				Rectangle bounds = Bounds;

				AnnotationPainter.DrawCross(graphics, Center, bounds, pen);
			}
		}

		#endregion Methods
	}
}
