/*
 * Draws a text callout: setting Center places a fixed 200 × 80 box up and to the right of the
 * point, and PaintOverlay fills it as a rounded translucent black shape with Text centred in
 * white.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using Annotations;
using GalroNix.Drawing;

namespace TextAnnotations
{
	public class TextAnnotation : AnnotationBase
	{
		#region Fields (2)

		private Point m_center;
		private string m_text;

		#endregion Fields

		#region Properties (1)

		public string Text
		{
			get { return m_text; }
			set { m_text = value; }
		}

		#endregion Properties

		#region Accessors (1)

		public Point Center
		{
			get { return m_center; }
			set
			{
				if (m_center == value) return;

				m_center = value;

				Size size = new Size (200, 80);

				// For Center (300, 200) the box is (310, 110, 200, 80): 10 pixels right of the
				// point, with its bottom 10 pixels above it.
				Bounds = new Rectangle (
					value.X + 10, value.Y - 10 - size.Height,
					size.Width, size.Height);
			}
		}

		private int maxWidth = 150;

		#endregion Accessors

		#region Methods (1)

		// Public Methods (1) 

		public override void PaintOverlay(Graphics graphics)
		{
			base.PaintOverlay(graphics);

			Rectangle rect = Bounds;

			using (GraphicsPath path = GraphicsUtils.CreateRoundPath (rect, 5, 5))
			{
				Color color = Color.FromArgb (180, Color.Black);

				using (SolidBrush brush = new SolidBrush (color))
				{
					graphics.FillPath (brush, path);
				}
			}

			graphics.DrawString(Text, SystemFonts.DefaultFont, Brushes.White, rect, StringFormatUtils.MiddleCenter);
		}

		#endregion Methods
	}

}
