/*
 * Shows a magnified view: Center selects a source region of Image of ClipSize via
 * RectangleUtils.GetBounds, and the display Bounds of Size is placed 10 pixels left of and below
 * that region. PaintOverlay scales the region into Bounds with nearest-neighbour sampling, draws a
 * red dashed cross and an orange border, then restores the Graphics modes it changed.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using Annotations;
using i;
using GalroNix.Drawing;

namespace MagnifierAnnotations
{
	public class MagnifierAnnotation : AnnotationBase
	{
		#region Fields (2)
		private Point center;
		public Image Image;
		#endregion Fields

		#region Properties (2)

		public Size Size
		{
			get { return m_size; }
			// Size and ClipSize do not move Bounds by themselves; set them before Center.
			set { m_size = value; }
		}

		private Size m_size;

		private Size m_boundsSize;

		#endregion Properties

		#region Accessors (3)

		/// <summary>
		/// 放大区域的中心点。
		/// </summary>
		public Point Center
		{
			get { return center; }
			set
			{
				if (center == value) return;

				center = value;

				Rectangle rect = ClipBounds;

				// If ClipBounds is (90, 90, 20, 20) and Size is 100 × 100, Bounds becomes (-20,
				// 120, 100, 100): its right edge ends 10 pixels left of the region and its top
				// sits 10 pixels below it.
				Bounds = new Rectangle(
					rect.X - Size.Width - 10, 
					rect.Bottom + 10, 
					Size.Width, 
					Size.Height);
			}
		}

		/// <summary>
		/// 被放大的源区域大小。
		/// </summary>
		public Size ClipSize
		{
			get { return m_boundsSize; }
			set { m_boundsSize = value; }
		}

		private Rectangle ClipBounds
		{
			get
			{
				Rectangle bounds = RectangleUtils.GetBounds(Center, ClipSize);

				return bounds;
			}
		}

		#endregion Accessors

		#region Methods (1)

		// Public Methods (1) 

		public override void PaintOverlay(Graphics graphics)
		{
			base.PaintOverlay(graphics);

			Rectangle imgRect = ClipBounds;
			Rectangle display = Bounds;

			var oldInterpolationMode = graphics.InterpolationMode;
			var oldSmoothingMode = graphics.SmoothingMode;

			graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
			graphics.SmoothingMode = SmoothingMode.None;
			graphics.DrawImage(Image, display, imgRect, GraphicsUnit.Pixel);

			// 绘制中心线
			{
				var center = RectangleUtils.GetCenter(display);

				using (Pen pen = new Pen(Color.Red))
				{
					pen.Width = 2;
					pen.Alignment = PenAlignment.Center;
					pen.DashStyle = DashStyle.Dash;

					AnnotationPainter.DrawCross(graphics, center, display, pen);
				}
			
			}

			// 绘制边框
			{
				using (Pen pen = new Pen(Color.Orange))
				{
					pen.Width = 2;

					graphics.DrawRectangle(pen, Bounds);
				}

			}

			graphics.InterpolationMode = oldInterpolationMode;
			graphics.SmoothingMode = oldSmoothingMode;
		}

		#endregion Methods
	}
}
