/*
 * Draws images as nine-slice frames: margins cut both the source and target rectangles into a 3x3
 * grid, corners are copied at their pixel size, edges stretch along one axis and the center
 * stretches along both. The shorter DrawImage overloads supply a target at the origin or the whole
 * image as source, then forward to the full forms. One overload draws a single grid cell chosen by
 * a ContentAlignment, found through GetContentBounds, and the opacity overloads send each piece
 * through ImageVisualBase.Paint. GetAlignX and GetVlignY place a width or height inside a
 * container.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using GalroNix.Windows.Visual;
using ContentAlignment = System.Drawing.ContentAlignment;

namespace GalroNix.Windows.Forms
{
	public class DrawUtility
	{
		/// <summary>
		/// Places the target at the origin with the given size, so the frame lands at the top-left
		/// of the graphics.
		/// </summary>
		public static void DrawImage(Graphics graphics, Image image, SizeF targetSize, Padding margin)
		{
			DrawImage(graphics, image, new RectangleF(PointF.Empty, targetSize), margin);
		}

		/// <summary>
		/// Uses the whole image as the source grid, so the margins are measured in image pixels
		/// from its edges.
		/// </summary>
		public static void DrawImage(Graphics graphics, Image image, RectangleF targetBounds, Padding margin)
		{
			DrawImage(graphics, image, targetBounds, new RectangleF(0, 0, image.Width, image.Height), margin);
		}

		/// <summary>
		/// Draws the left column, then the middle, then the right, and the nine pieces tile the
		/// target without overlap. Example: a 30x30 image with margin 10 on every side drawn into a
		/// 100x50 target gives 10x10 corners, piece 2 as 80x10 stretched from a 10x10 source strip,
		/// and piece 5 as 80x30 at (10,10) stretched from the 10x10 source center. Targets and
		/// sources are expected to be at least as large as the margin totals, since the middle
		/// sizes are Width minus margin.Horizontal and Height minus margin.Vertical.
		/// </summary>
		public static void DrawImage(Graphics graphics, Image image, RectangleF targetBounds, RectangleF sourceBounds, Padding margin)
		{
			//   +---+---+---+
			//   | 1 | 2 | 3 |
			//   +---+---+---+
			//   | 4 | 5 | 6 |
			//   +---+---+---+
			//   | 7 | 8 | 9 |
			//   +---+---+---+

			graphics.DrawImage(image, // 1
				new RectangleF(targetBounds.Left, targetBounds.Top, margin.Left, margin.Top),
				new RectangleF(sourceBounds.Left, sourceBounds.Top, margin.Left, margin.Top), GraphicsUnit.Pixel);

			graphics.DrawImage(image, // 4
				new RectangleF(targetBounds.Left, targetBounds.Top + margin.Top, margin.Left, targetBounds.Height - margin.Vertical),
				new RectangleF(sourceBounds.Left, sourceBounds.Top + margin.Top, margin.Left, sourceBounds.Height - margin.Vertical), GraphicsUnit.Pixel);

			graphics.DrawImage(image, // 7
				new RectangleF(targetBounds.Left, targetBounds.Bottom - margin.Bottom, margin.Left, margin.Bottom),
				new RectangleF(sourceBounds.Left, sourceBounds.Bottom - margin.Bottom, margin.Left, margin.Bottom), GraphicsUnit.Pixel);

			graphics.DrawImage(image, // 2
				new RectangleF(targetBounds.Left + margin.Left, targetBounds.Top, targetBounds.Width - margin.Horizontal, margin.Top),
				new RectangleF(sourceBounds.Left + margin.Left, sourceBounds.Top, sourceBounds.Width - margin.Horizontal, margin.Top), GraphicsUnit.Pixel);

			graphics.DrawImage(image, // 5
				new RectangleF(targetBounds.Left + margin.Left, targetBounds.Top + margin.Top, targetBounds.Width - margin.Horizontal, targetBounds.Height - margin.Vertical),
				new RectangleF(sourceBounds.Left + margin.Left, sourceBounds.Top + margin.Top, sourceBounds.Width - margin.Horizontal, sourceBounds.Height - margin.Vertical), GraphicsUnit.Pixel);

			graphics.DrawImage(image, // 8
				new RectangleF(targetBounds.Left + margin.Left, targetBounds.Bottom - margin.Bottom, targetBounds.Width - margin.Horizontal, margin.Bottom),
				new RectangleF(sourceBounds.Left + margin.Left, sourceBounds.Bottom - margin.Bottom, sourceBounds.Width - margin.Horizontal, margin.Bottom), GraphicsUnit.Pixel);

			graphics.DrawImage(image, // 3
				new RectangleF(targetBounds.Right - margin.Right, targetBounds.Top, margin.Right, margin.Top),
				new RectangleF(sourceBounds.Right - margin.Right, sourceBounds.Top, margin.Right, margin.Top), GraphicsUnit.Pixel);

			graphics.DrawImage(image, // 6
				new RectangleF(targetBounds.Right - margin.Right, targetBounds.Top + margin.Top, margin.Right, targetBounds.Height - margin.Vertical),
				new RectangleF(sourceBounds.Right - margin.Right, sourceBounds.Top + margin.Top, margin.Right, sourceBounds.Height - margin.Vertical), GraphicsUnit.Pixel);

			graphics.DrawImage(image, // 9
				new RectangleF(targetBounds.Right - margin.Right, targetBounds.Bottom - margin.Bottom, margin.Right, margin.Bottom),
				new RectangleF(sourceBounds.Right - margin.Right, sourceBounds.Bottom - margin.Bottom, margin.Right, margin.Bottom), GraphicsUnit.Pixel);
		}

		/// <summary>
		/// Draws only the grid cell named by alignment, taken from the same cell of the source; for
		/// example, TopLeft copies the margin.Left by margin.Top corner.
		/// </summary>
		public static void DrawImage(Graphics graphics, Image image, RectangleF targetBounds, RectangleF sourceBounds, Padding margin, ContentAlignment alignment)
		{
			targetBounds = GetContentBounds(targetBounds, margin, alignment);
			sourceBounds = GetContentBounds(sourceBounds, margin, alignment);
			graphics.DrawImage(image, targetBounds, sourceBounds, GraphicsUnit.Pixel);
		}

		/// <summary>
		/// Maps each alignment to its cell of the 3x3 grid: Left and Right pick the margin-wide
		/// side column, Center picks the span between the margins, and Top, Middle and Bottom do
		/// the same for rows. Example: bounds (0,0,100,50) with margin 10 and MiddleRight give
		/// (90,10,10,30). Any other value, such as a combined flag, throws NotSupportedException.
		/// </summary>
		public static RectangleF GetContentBounds(RectangleF targetBounds, Padding margin, ContentAlignment alignment)
		{
			switch (alignment)
			{
				case ContentAlignment.BottomCenter:
					return new RectangleF(targetBounds.Left + margin.Left, targetBounds.Bottom - margin.Bottom, targetBounds.Width - margin.Horizontal, margin.Bottom);
				case ContentAlignment.BottomLeft:
					return new RectangleF(targetBounds.Left, targetBounds.Bottom - margin.Bottom, margin.Left, margin.Bottom);
				case ContentAlignment.BottomRight:
					return new RectangleF(targetBounds.Right - margin.Right, targetBounds.Bottom - margin.Bottom, margin.Right, margin.Bottom);
				case ContentAlignment.MiddleCenter:
					return new RectangleF(targetBounds.Left + margin.Left, targetBounds.Top + margin.Top, targetBounds.Width - margin.Horizontal, targetBounds.Height - margin.Vertical);
				case ContentAlignment.MiddleLeft:
					return new RectangleF(targetBounds.Left, targetBounds.Top + margin.Top, margin.Left, targetBounds.Height - margin.Vertical);
				case ContentAlignment.MiddleRight:
					return new RectangleF(targetBounds.Right - margin.Right, targetBounds.Top + margin.Top, margin.Right, targetBounds.Height - margin.Vertical);
				case ContentAlignment.TopCenter:
					return new RectangleF(targetBounds.Left + margin.Left, targetBounds.Top, targetBounds.Width - margin.Horizontal, margin.Top);
				case ContentAlignment.TopLeft:
					return new RectangleF(targetBounds.Left, targetBounds.Top, margin.Left, margin.Top);
				case ContentAlignment.TopRight:
					return new RectangleF(targetBounds.Right - margin.Right, targetBounds.Top, margin.Right, margin.Top);
				default:
					throw new NotSupportedException();
			}
		}

		/// <summary>
		/// Opacity form of the whole-image overload, which uses the full image as the source.
		/// </summary>
		public static void DrawImage(Graphics graphics, Image image, RectangleF targetBounds, Padding margin, float opacity)
		{
			DrawImage(graphics, image, targetBounds, new RectangleF(0, 0, image.Width, image.Height), margin, opacity);
		}

		/// <summary>
		/// Builds the same nine pieces in the same column order as the plain overload, but passes
		/// each one with opacity to ImageVisualBase.Paint instead of drawing it directly.
		/// </summary>
		public static void DrawImage(Graphics graphics, Image image, RectangleF targetBounds, RectangleF sourceBounds, Padding margin, float opacity)
		{
			ImageVisualBase.Paint(graphics, image, new RectangleF(targetBounds.Left, targetBounds.Top, margin.Left, margin.Top),
				new RectangleF(sourceBounds.Left, sourceBounds.Top, margin.Left, margin.Top), opacity);
			ImageVisualBase.Paint(graphics, image, new RectangleF(targetBounds.Left, targetBounds.Top + margin.Top, margin.Left, targetBounds.Height - margin.Vertical),
				new RectangleF(sourceBounds.Left, sourceBounds.Top + margin.Top, margin.Left, sourceBounds.Height - margin.Vertical), opacity);
			ImageVisualBase.Paint(graphics, image, new RectangleF(targetBounds.Left, targetBounds.Bottom - margin.Bottom, margin.Left, margin.Bottom),
				new RectangleF(sourceBounds.Left, sourceBounds.Bottom - margin.Bottom, margin.Left, margin.Bottom), opacity);

			ImageVisualBase.Paint(graphics, image, new RectangleF(targetBounds.Left + margin.Left, targetBounds.Top, targetBounds.Width - margin.Horizontal, margin.Top),
				new RectangleF(sourceBounds.Left + margin.Left, sourceBounds.Top, sourceBounds.Width - margin.Horizontal, margin.Top), opacity);
			ImageVisualBase.Paint(graphics, image, new RectangleF(targetBounds.Left + margin.Left, targetBounds.Top + margin.Top, targetBounds.Width - margin.Horizontal, targetBounds.Height - margin.Vertical),
				new RectangleF(sourceBounds.Left + margin.Left, sourceBounds.Top + margin.Top, sourceBounds.Width - margin.Horizontal, sourceBounds.Height - margin.Vertical), opacity);
			ImageVisualBase.Paint(graphics, image, new RectangleF(targetBounds.Left + margin.Left, targetBounds.Bottom - margin.Bottom, targetBounds.Width - margin.Horizontal, margin.Bottom),
				new RectangleF(sourceBounds.Left + margin.Left, sourceBounds.Bottom - margin.Bottom, sourceBounds.Width - margin.Horizontal, margin.Bottom), opacity);

			ImageVisualBase.Paint(graphics, image, new RectangleF(targetBounds.Right - margin.Right, targetBounds.Top, margin.Right, margin.Top),
				new RectangleF(sourceBounds.Right - margin.Right, sourceBounds.Top, margin.Right, margin.Top), opacity);
			ImageVisualBase.Paint(graphics, image, new RectangleF(targetBounds.Right - margin.Right, targetBounds.Top + margin.Top, margin.Right, targetBounds.Height - margin.Vertical),
				new RectangleF(sourceBounds.Right - margin.Right, sourceBounds.Top + margin.Top, margin.Right, sourceBounds.Height - margin.Vertical), opacity);
			ImageVisualBase.Paint(graphics, image, new RectangleF(targetBounds.Right - margin.Right, targetBounds.Bottom - margin.Bottom, margin.Right, margin.Bottom),
				new RectangleF(sourceBounds.Right - margin.Right, sourceBounds.Bottom - margin.Bottom, margin.Right, margin.Bottom), opacity);
		}

		/// <summary>
		/// Left and Right pin the result to the container edges, while Center and any other value
		/// split the leftover space with integer division that rounds toward zero. Example: Left
		/// 10, Width 101 and width 50 give 10 + 51/2 = 35. Content wider than the container gets a
		/// negative offset and overhangs both sides.
		/// </summary>
		public static int GetAlignX(HorizontalAlignment alignment, Rectangle containerBounds, int width)
		{
			switch (alignment)
			{
				case HorizontalAlignment.Left:
					return containerBounds.Left;
				case HorizontalAlignment.Right:
					return containerBounds.Right - width;
				case HorizontalAlignment.Center:
				default:
					return containerBounds.Left + (containerBounds.Width - width) / 2;
			}
		}

		/// <summary>
		/// Vertical counterpart of GetAlignX: Top and Bottom pin to the edges, and Center or any
		/// other value centers with the same integer rounding.
		/// </summary>
		public static int GetVlignY(VerticalAlignment alignment, Rectangle containerBounds, int height)
		{
			switch (alignment)
			{
				case VerticalAlignment.Top:
					return containerBounds.Top;
				case VerticalAlignment.Bottom:
					return containerBounds.Bottom - height;
				case VerticalAlignment.Center:
				default:
					return containerBounds.Top + (containerBounds.Height - height) / 2;
			}
		}
	}
}
