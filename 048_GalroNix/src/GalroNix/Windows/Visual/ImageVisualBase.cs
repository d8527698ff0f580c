/*
 * Holds an image and an opacity for derived visuals and provides static Paint overloads that draw
 * an image, or part of it, into target bounds at a given opacity. The overloads without source
 * bounds use the whole image as the source and pass the call on. The overloads with source bounds
 * draw directly at full opacity and through a color matrix otherwise.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using GalroNix.Framework;

namespace GalroNix.Windows.Visual
{
	/// <summary>
	/// Base visual class for images visualization
	/// </summary>
	public abstract class ImageVisualBase : VisualBase
	{
		/// <summary>
		/// Image
		/// </summary>
		[DefaultValue(null)]
		public Image Image
		{
			get
			{
				return m_Image;
			}
			set
			{
				if (m_Image == value)
					return;
				m_Image = value;
			}
		}
		private Image m_Image = null;
		/// <summary>
		/// Opacity value (0..1)
		/// </summary>
		[DefaultValue(1)]
		public float Opacity
		{
			get
			{
				return m_Opacity;
			}
			set
			{
				if (m_Opacity == value)
					return;
				m_Opacity = value;
			}
		}
		/// <summary>
		/// Starts at 1, which the Paint overloads treat as fully opaque and draw without a color
		/// matrix.
		/// </summary>
		private float m_Opacity = 1f;

        /// <summary>
        /// Painting image with opacity
        /// </summary>
        /// <param name="graphics">Graphics</param>
        /// <param name="image">Image to paint</param>
        /// <param name="targetBounds">Target bounds</param>
        /// <param name="opacity">Opacity (0:1)</param>
        public static void Paint(Graphics graphics, Image image, RectangleF targetBounds, float opacity)
        {
            // The source defaults to the whole image in pixels. A 64x48 image gives source (0, 0,
            // 64, 48), which is scaled to fill targetBounds.
            Paint(graphics, image, targetBounds, new RectangleF(0, 0, image.Width, image.Height), opacity);
        }

        public static void Paint(Graphics graphics, Image image, Rectangle targetBounds, float opacity)
        {
            Paint(graphics, image, targetBounds, new Rectangle(0, 0, image.Width, image.Height), opacity);
        }

        /// <summary>
        /// Paints image with opacity
        /// </summary>
        /// <param name="graphics">Graphics</param>
        /// <param name="image">Image to paint</param>
        /// <param name="targetBounds">Target bounds</param>
        /// <param name="sourceBounds">Source bounds</param>
        /// <param name="opacity">Opacity (0:1)</param>
        public static void Paint(Graphics graphics, Image image, Rectangle targetBounds, Rectangle sourceBounds, float opacity)
        {
            // Only exactly 1f takes the plain path. Any other value, even 0.999f, goes through
            // ImageAttributes.
            if (opacity == 1f)
            {
                graphics.DrawImage(image, targetBounds, sourceBounds, GraphicsUnit.Pixel);
                return;
            }
            // A new ColorMatrix is the identity, so setting Matrix33 only scales each pixel's
            // alpha. At opacity 0.5, an alpha of 200 becomes 100 while the colors stay unchanged.
            ColorMatrix matrix = new ColorMatrix();
            matrix.Matrix33 = opacity;
            // ImageAttributes wraps a GDI+ object, so it is disposed as soon as the draw finishes.
            using (ImageAttributes imgAtt = new ImageAttributes())
            {
                imgAtt.SetColorMatrix(matrix);
                graphics.DrawImage(image,
                                    targetBounds,
                                    sourceBounds.X,
                                    sourceBounds.Y,
                                    sourceBounds.Width,
                                    sourceBounds.Height,
                                    GraphicsUnit.Pixel,
                                    imgAtt);
            }
        }

        /// <summary>
        /// Paints image with opacity
        /// </summary>
        /// <param name="graphics">Graphics</param>
        /// <param name="image">Image to paint</param>
        /// <param name="targetBounds">Target bounds</param>
        /// <param name="sourceBounds">Source bounds</param>
        /// <param name="opacity">Opacity (0:1)</param>
        public static void Paint(Graphics graphics, Image image, RectangleF targetBounds, RectangleF sourceBounds, float opacity)
        {
            // Same steps as the Rectangle overload, except that the plain path keeps fractional
            // target bounds.
            if (opacity == 1f)
            {
                graphics.DrawImage(image, targetBounds, sourceBounds, GraphicsUnit.Pixel);
                return;
            }
            ColorMatrix matrix = new ColorMatrix();
            matrix.Matrix33 = opacity;
            using (ImageAttributes imgAtt = new ImageAttributes())
            {
                imgAtt.SetColorMatrix(matrix);
                // The DrawImage overload that takes attributes here needs an integer destination,
                // so targetBounds is rounded per component. For example, (1.4, 2.6, 10.2, 20.7)
                // becomes (1, 3, 10, 21), while the source keeps its fractions.
                graphics.DrawImage(image,
                                    Rectangle.Round(targetBounds),
                                    sourceBounds.X,
                                    sourceBounds.Y,
                                    sourceBounds.Width,
                                    sourceBounds.Height,
                                    GraphicsUnit.Pixel,
                                    imgAtt);
            }
        }
	}
}
