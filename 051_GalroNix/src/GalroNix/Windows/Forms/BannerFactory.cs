/*
 * Paints a header banner into a Graphics area: an optional gradient background colored by the
 * current ribbon style, an image at the left with a faint enlarged copy at the right, an optional
 * 2-pixel delimiter strip, and a title with an optional description. DrawAppBanner is a preset
 * call into DrawBanner. DrawBanner uses PaintDelimiter and the cached translucent image
 * attributes. Fonts, the string format and the image attributes are static and shared by every
 * call.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace GalroNix.Windows.Forms
{
	using GalroNix.Drawing;
    using GalroNix.Windows.Forms.Ribbons;

	public static class BannerFactory
	{
		/// <summary>
		/// The description starts at the top-left of its rectangle and wraps inside it.
		/// </summary>
		static StringFormat TopLeft = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near };
		/// <summary>
		/// This is the delimiter color for all styles except Metro ones, which use the active tab
		/// border. It is public and writable, so callers can change it for later banners.
		/// </summary>
		public static Color DefaultDelimiterColor = Color.FromArgb(122, 248, 136, 24);
		static Font TitleFont = new Font("Segoe UI", 12, FontStyle.Bold);
		static Font DescriptionFont = new Font("Segoe UI", 9, FontStyle.Regular);

		public static void DrawAppBanner(Graphics graphics, Rectangle bounds, Image image, string title, string description = null)
		{
			// The title offset for a 100-pixel banner is (100 - 70) / 2 = 15, so with a
			// description the title lands at Top + 12 + 15; there is no delimiter and the title is
			// 16-point.
			DrawBanner(graphics, bounds, image, title, description, imageVerticalMargin: 0, fontSize: 16, paintBackground: true, paintDelimiter: false, titleTopMargin: (bounds.Height - 70) / 2);
		}

		public static void DrawBanner(Graphics graphics, Rectangle bounds, Image image, string title, string description, int imageVerticalMargin = 0, int fontSize = 0, bool paintBackground = true, bool paintDelimiter = true, int titleTopMargin = 0)
		{
			Graphics g = graphics;

			const int textMargin = 10;
			int x1 = textMargin + bounds.Left;

			Color backColor1 = Color.White;
			Color backColor2 = Color.LightBlue;
			float backColor2Position = 0.9f;
			Color textColor = Color.Black;
			Color delimiterColor = DefaultDelimiterColor;
            // The black styles put FormBackground at the top and RibbonBackground at the bottom,
            // and the blue and Windows 7 styles the reverse. Any other style keeps white to light
            // blue with black text.
            switch (RibbonLayoutManager.DefaultStyle)
			{
				case RibbonStyle.Office2007Black:
				case RibbonStyle.Office2010Black:
                case RibbonStyle.Office2010BlackMedium:
                case RibbonStyle.Office2010BlackCompact:
					backColor2 = RibbonLayoutManager.ColorTable.RibbonBackground;
					backColor1 = RibbonLayoutManager.ColorTable.FormBackground;
					textColor = RibbonLayoutManager.ColorTable.TabNormal.Text;
					break;
				case RibbonStyle.Metro:
                case RibbonStyle.MetroMedium:
                case RibbonStyle.MetroCompact:
					backColor2 = RibbonLayoutManager.ColorTable.TabNormal.ContentNorth;
					backColor1 = RibbonLayoutManager.ColorTable.TabNormal.ContentSouth;
					textColor = RibbonLayoutManager.ColorTable.TabNormal.Text;
					delimiterColor = RibbonLayoutManager.ColorTable.TabActive.Border;
					break;
				case RibbonStyle.Office2007Blue:
				case RibbonStyle.Office2010Blue:
                case RibbonStyle.Office2010BlueMedium:
                case RibbonStyle.Office2010BlueCompact:
				case RibbonStyle.Windows7:
                case RibbonStyle.Windows7Compact:
				case RibbonStyle.Windows7Large:
					backColor1 = RibbonLayoutManager.ColorTable.RibbonBackground;
					backColor2 = RibbonLayoutManager.ColorTable.FormBackground;
					textColor = RibbonLayoutManager.ColorTable.TabNormal.Text;
					break;
			}

			if (paintBackground)
			{
				// The gradient runs at 90 degrees, from backColor1 at the top to backColor2 at the
				// bottom.
				backColor2Position = 90;
				using (LinearGradientBrush brsh = new LinearGradientBrush(bounds, backColor1, backColor2, backColor2Position, true))
				{
					graphics.FillRectangle(brsh, bounds);
				}
			}

			int imageWidth = 0;
			if (image != null)
			{
				float maxImageHeight = (bounds.Height - imageVerticalMargin * 2);
				float imageHeight = image.Height;
				float imageWidth1 = image.Width;
				// Only a too-tall image is shrunk, keeping its aspect ratio: a 48×96 image in a
				// 60-pixel banner gets coef 0.625 and is drawn 30×60. Width is never limited.
				if (imageHeight > maxImageHeight)
				{
					float coef = maxImageHeight / imageHeight;
					imageHeight = maxImageHeight;
					imageWidth1 = coef * imageWidth1;
				}

				float y1 = bounds.Top + (bounds.Height - imageHeight) / 2;
				RectangleF imageDstRect = new RectangleF(x1, y1, imageWidth1, imageHeight);
				graphics.DrawImage(image, imageDstRect, new RectangleF(0, 0, image.Width, image.Height), GraphicsUnit.Pixel);

				imageWidth = (int)imageDstRect.Width;
				// The watermark copy is three times the drawn size, 10 pixels from the right edge
				// and vertically centered, so it can extend past bounds; GetBackImageAttributes
				// makes it 10% opaque.
				float backWidth = imageWidth1 * 3;
				float backHeight = imageHeight * 3;
				float backX = bounds.Right - backWidth - 10;
				float backY = bounds.Top + (bounds.Height - backHeight) / 2;

				Rectangle backimageDstRect = Rectangle.Round(new RectangleF(backX, backY, backWidth, backHeight));
				var backImagePixAttr = GetBackImageAttributes();

				graphics.DrawImage(image, backimageDstRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, backImagePixAttr);
			}

			if (paintDelimiter)
			{
				PaintDelimiter(graphics, bounds, delimiterColor);
			}

			using (SolidBrush brsh = new SolidBrush(textColor))
			{
				// Text starts 20 pixels right of the banner edge plus the drawn image width, which
				// leaves a 10-pixel gap after an image that starts at 10.
				int x = 20 + bounds.X;
				x += imageWidth;
				Font titleFont = TitleFont;
				if (fontSize > 0)
				{
					titleFont = new Font(TitleFont.FontFamily, fontSize, TitleFont.Style);
				}

				// Without a description the title is vertically centered right of the image. With
				// one, the title goes at Top + 12 + titleTopMargin and the description 22 pixels
				// lower, indented 3 pixels.
				if (string.IsNullOrEmpty(description))
				{
					Rectangle rc = Rectangle.FromLTRB(x, bounds.Top, bounds.Right, bounds.Bottom);
					graphics.DrawString(title, titleFont, brsh, rc, StringFormatUtils.MiddleLeft);
				}
				else
				{
					int y = 12 + bounds.Y;
					y += titleTopMargin;
					graphics.DrawString(title, titleFont, brsh, x, y);
					x += 3;
					y += 22;
					Rectangle rc = Rectangle.FromLTRB(x, y, bounds.Right, bounds.Bottom);
					graphics.DrawString(description, DescriptionFont, brsh, rc, TopLeft);
				}
			}
		}

		public static void PaintDelimiter(Graphics g, Rectangle bounds, bool isBottom = true)
		{
			Color delimiterColor = DefaultDelimiterColor;
			if (RibbonLayoutManager.IsMetroStyle)
			{
				delimiterColor = RibbonLayoutManager.ColorTable.TabActive.Border;
			}

			PaintDelimiter(g, bounds, delimiterColor, isBottom);
		}

		public static void PaintDelimiter(Graphics g, Rectangle bounds, Color color, bool isBottom = true)
		{
			Rectangle dimRect;
			// The strip is 2 pixels tall and spans the full width of bounds, along its bottom or
			// top edge.
			if (isBottom)
			{
				dimRect = new Rectangle(bounds.X, bounds.Bottom - 2, 0, 2);
			}
			else
			{
				dimRect = new Rectangle(bounds.X, bounds.Top, 0, 2);
			}

			dimRect.Width = bounds.Width;
			g.FillRectangle(color, dimRect);
		}

		private static ImageAttributes backImageAttributes;
		/// <summary>
		/// The attributes are built on first use and then shared. The color matrix is identity
		/// except that alpha is scaled to 0.1.
		/// </summary>
		private static ImageAttributes GetBackImageAttributes()
		{
			if (backImageAttributes == null)
			{
				var BlendColorMatrixElements = new ColorMatrix();
				BlendColorMatrixElements.Matrix33 = 0.1F;
				ImageAttributes backImagePixAttr = new ImageAttributes();
				backImagePixAttr.SetColorMatrix(BlendColorMatrixElements);

				backImageAttributes = backImagePixAttr;
			}
			return backImageAttributes;
		}
	}
}
