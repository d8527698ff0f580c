/*
 * A semi-transparent tab preview form that draws the supplied content onto a copy of the Image
 * bitmap and shows it with alpha 200.
 */
using System.Windows.Forms;
using System.Drawing;

namespace GalroNix.Windows.Forms
{
	/// <summary>
	/// 半透明的Tab窗体。
	/// </summary>
	public class TabAlphaVisualForm : AlphaVisualForm
	{
		public Bitmap Image;

		public TabAlphaVisualForm()
		{
			this.Size = Image.Size;
		}

		public void Update(Control tab, Image content)
		{
			using (var image = Image.Clone() as Bitmap)
			{
				Point p = new Point(5, 5);
				Rectangle rect = new Rectangle(p, tab.Size);
				// The content area starts under the tab rectangle and keeps a 5-pixel margin left,
				// right and bottom; a 200x150 form with a 60x20 tab gives (5,25,190,120).
				Rectangle rect2 = new Rectangle(p.X, rect.Bottom, Size.Width - p.X * 2, Height - rect.Bottom - p.X);
				using (var graphics = Graphics.FromImage(image))
				{
					graphics.DrawImage(content, rect2);
				}

				SetBitmap(image, 200);
			}
		}
	}
}
