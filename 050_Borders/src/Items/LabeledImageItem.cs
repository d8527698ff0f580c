/*
 * Holds an image, caption, bounds, pressed flag and tag for one item and paints them into its
 * bounds. DrawItem places a 32x32 image centred near the top and the caption centred along the
 * bottom. A pressed item gets a gray fill over its bounds; otherwise, when Tag is a Tile, a
 * gradient swatch from that tile's theme and angle is drawn behind the image.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Metro;
using Colors;
using ColorThemes;

namespace Items
{
	public class LabeledImageItem
	{
		#region Private Fields
		private Color backColor;
		private Rectangle bounds;
		private Image image;
		private bool pressed;
		private object tag;
		private string text;
		#endregion

		#region Constructors
		public LabeledImageItem()
		{
			bounds = Rectangle.Empty;
			backColor = Color.Empty;
		}

		public LabeledImageItem(Image image, string text) : this()
		{
			this.Image = image;
			this.Text = text;
		}
		#endregion

		#region Helper Draw Methods
		/// <summary>
		/// Paints the item to the specified grapics and colors.
		/// </summary>
		/// <param name="g">graphics used to paint</param>
		/// <param name="f">font used to paint the description</param>
		/// <param name="c">color used to paint the description</param>
		public virtual void DrawItem(Graphics g, Font f, Color c)
		{
			StringFormat sf = new StringFormat();
			sf.Alignment = StringAlignment.Center;
			sf.Trimming = StringTrimming.EllipsisCharacter;

			Size s = TextRenderer.MeasureText(text, f);
			Rectangle b = Rectangle.Empty;
			b.Width = 32;
			b.Height = 32;
			// Example: bounds at X 0 with width 180 put the image at (74, Y + 5), centred
			// horizontally.
			b.X = this.Bounds.X + (this.Bounds.Width / 2) - (b.Width / 2);
			b.Y = this.Bounds.Y + 5;
			// The pressed fill covers the whole bounds, while the tile gradient below covers only
			// the area behind the image.
			if (pressed){
				using (SolidBrush b1 = new SolidBrush(Color.Gray)){
					g.FillRectangle(b1, bounds);
				}
			}
			else if (Tag is Tile){
				ColorPair t = ColorThemeMapper.GetColorPair((Tag as Tile).GetColorTheme());
				Color c1 = t.GetStartColor();
				Color c2 = t.GetEndColor();
				int angle = (Tag as Tile).GradientAngle;
				// A negative n grows the rectangle: (74, 5, 32, 32) becomes (70, 1, 40, 40), so
				// the swatch shows a 4-pixel border around the image.
				Rectangle r = Inflate(b, -4);
				using (LinearGradientBrush b2 = new LinearGradientBrush(r, c1, c2, angle, true)){
					g.FillRectangle(b2, r);
				}
			}
			g.DrawImage(image, b);
			Rectangle p = Rectangle.Empty;
			p.X = bounds.X;
			// The caption box has the measured text height and sits 4 pixels above the bottom of
			// the bounds; the ellipsis trimming shortens text wider than the bounds.
			p.Y = bounds.Bottom - s.Height - 4;
			p.Width = bounds.Width;
			p.Height = s.Height;
			using (SolidBrush brush = new SolidBrush(c)){
				g.DrawString(Text, f, brush, p, sf);
			}
		}

		/// <summary>
		/// Inflates the specified rectangle by the specified values
		/// </summary>
		/// <param name="r">rectangle to inflate</param>
		/// <param name="n">inflating factor</param>
		private Rectangle Inflate(Rectangle r, int n)
		{
			return new Rectangle(r.X + n, r.Y + n, r.Width - 2 * n, r.Height - 2 * n);
		}
		#endregion

		#region Object Methods
		public override int GetHashCode()
		{
			// Text must be non-null here, or this call throws NullReferenceException.
			return this.Text.GetHashCode();
		}
		#endregion

		#region Properties
		internal Rectangle Bounds
		{
			get { return bounds; }
			set { bounds = value; }
		}
		public Image Image
		{
			get{return image;}
			set{image = value;}
		}

		internal bool Pressed
		{
			get{return pressed;}
			set{pressed = value;}
		}

		public object Tag
		{
			get{return tag;}
			set{tag = value;}
		}

		public string Text
		{
			get { return text; }
			set { text = value; }
		}
		#endregion
	}
}
