/*
 * Renders a bordered bitmap that holds an image, a text, or both side by side, using the colors,
 * font and sizes set through its properties. TextAlign turns a ContentAlignment into the shared
 * StringFormat, which Generate uses both to measure and to draw the text. Generate returns a new
 * bitmap on each call, and the caller then owns it.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace GalroNix.Windows.Forms.VisualCursors
{
	public class SimpleImageTextElement
	{
		StringFormat _sf = new StringFormat();

		public string Text
		{
			get { return text; }
			set { text = value; }
		}

		string text = "";

		public Color ForeColor
		{
			get { return foreColor; }
			set { foreColor = value; }
		}

		Color foreColor = Color.Firebrick;

		/// <summary>
		/// The row sets LineAlignment and the column sets Alignment, so BottomRight gives Far and
		/// Far; a value outside the nine cases leaves both unchanged.
		/// </summary>
		public ContentAlignment TextAlign
		{
			get { return textAlign; }
			set
			{
				textAlign = value;

				switch (value)
				{
					case ContentAlignment.TopCenter:
					case ContentAlignment.TopLeft:
					case ContentAlignment.TopRight:
						_sf.LineAlignment = StringAlignment.Near;
						break;

					case ContentAlignment.MiddleCenter:
					case ContentAlignment.MiddleLeft:
					case ContentAlignment.MiddleRight:
						_sf.LineAlignment = StringAlignment.Center;
						break;

					case ContentAlignment.BottomLeft:
					case ContentAlignment.BottomCenter:
					case ContentAlignment.BottomRight:
						_sf.LineAlignment = StringAlignment.Far;
						break;
				}

				switch (value)
				{
					case ContentAlignment.TopLeft:
					case ContentAlignment.MiddleLeft:
					case ContentAlignment.BottomLeft:
						_sf.Alignment = StringAlignment.Near;
						break;

					case ContentAlignment.TopCenter:
					case ContentAlignment.MiddleCenter:
					case ContentAlignment.BottomCenter:
						_sf.Alignment = StringAlignment.Center;
						break;

					case ContentAlignment.TopRight:
					case ContentAlignment.MiddleRight:
					case ContentAlignment.BottomRight:
						_sf.Alignment = StringAlignment.Far;
						break;
				}
			}
		}

		ContentAlignment textAlign = ContentAlignment.MiddleCenter;

		public Bitmap Image
		{
			get { return image; }
			set { image = value; }
		}

		Bitmap image = new Bitmap(75, 100);

		public Size ImageSize
		{
			get { return imageSize; }
			// Clamps each side to at least 1, so a zero or negative size is stored as 1.
			set
			{
				if (value.Width < 1)
					value.Width = 1;

				if (value.Height < 1)
					value.Height = 1;

				imageSize = value;
			}
		}

		Size imageSize = new Size(50, 65);

		public ImageTextDisplayStyle DisplayStyle
		{
			get { return displayStyle; }
			set { displayStyle = value; }
		}

		ImageTextDisplayStyle displayStyle = ImageTextDisplayStyle.ImageAndText;

		public Font Font { get; set; }

		public Color BorderColor
		{
			get { return borderColor; }
			set { borderColor = value; }
		}

		Color borderColor = Color.MediumBlue;

		/// <summary>
		/// canvasSize only sizes a throwaway bitmap used for measuring; the output size comes from
		/// the text and ImageSize. The text is measured without bounds and padded by 10 in each
		/// direction. Example: text measuring 40x15 becomes 50x25, and with ImageSize 50x65,
		/// ImageAndText yields a 110x75 bitmap with the image at (5,5) and the text in a 50-wide
		/// column starting at x 55, Text yields 50x25, and Image yields 50x65.
		/// </summary>
		public Bitmap Generate(Size canvasSize)
		{
			SizeF stringSize = new SizeF();
			using (Bitmap bitmap = new Bitmap(canvasSize.Width, canvasSize.Height))
			using (Graphics g = Graphics.FromImage(bitmap))
			{
				stringSize = g.MeasureString(text, this.Font, new Point(0, 0), _sf);
				stringSize = SizeF.Add(stringSize, new SizeF(10, 10));
			}

			switch (displayStyle)
			{
				case ImageTextDisplayStyle.ImageAndText:
					{
						Bitmap bmp = new Bitmap(Convert.ToInt32(stringSize.Width) + imageSize.Width + 10, imageSize.Height + 10);
						using (Graphics g = Graphics.FromImage(bmp))
						{
							g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

							g.DrawRectangle(new Pen(borderColor), new Rectangle(0, 0, bmp.Width - 1, bmp.Height - 1));
							g.DrawString(text, this.Font, new SolidBrush(foreColor), new Rectangle(imageSize.Width + 5, 0, Convert.ToInt32(stringSize.Width), bmp.Height), _sf);
							g.DrawImage(image, 5, 5, imageSize.Width, imageSize.Height);
						}

						return bmp;
					}

				case ImageTextDisplayStyle.Text:
					{
						Bitmap bmp = new Bitmap(Convert.ToInt32(stringSize.Width), Convert.ToInt32(stringSize.Height));
						using (Graphics g = Graphics.FromImage(bmp))
						{
							g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
							g.DrawRectangle(new Pen(borderColor), new Rectangle(0, 0, bmp.Width - 1, bmp.Height - 1));
							g.DrawString(text, this.Font, new SolidBrush(foreColor), new Rectangle(0, 0, bmp.Width, bmp.Height), _sf);
						}

						return bmp;
					}

				case ImageTextDisplayStyle.Image:
					{
						Bitmap bmp = new Bitmap(imageSize.Width, imageSize.Height);
						using (Graphics g = Graphics.FromImage(bmp))
						{
							g.DrawImage(this.image, 0, 0, imageSize.Width, imageSize.Height);
							// The border is drawn after the image here, so it stays visible on
							// top.
							g.DrawRectangle(new Pen(borderColor), new Rectangle(0, 0, bmp.Width - 1, bmp.Height - 1));
						}

						return bmp;
					}
			}
			// Reached only for DisplayStyle values outside the three handled cases.
			return null;
		}
	}
}
