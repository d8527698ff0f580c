using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.WePaint.PublishPlugins
{
	/// <summary>
	/// Shown beside a service's web page, opened to upload an image there: the image to drag from
	/// here onto the page.
	/// </summary>
	public class ShareImageForm : ShareFileForm
	{
		public string ImagePath
		{
			get { return this.FilePath; }
			set
			{
				this.FilePath = value;
				this.picture.SizeMode = PictureBoxSizeMode.Zoom;
				this.picture.Image = Image.FromFile( value );
			}
		}
	}
}
