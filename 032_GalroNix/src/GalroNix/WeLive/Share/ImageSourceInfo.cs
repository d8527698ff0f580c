/*
 * Describes an image to share: the image, its title, its source form, and a provider that can save
 * it.
 */
using System.Drawing;
using System.Windows.Forms;
using GalroNix.WePaint.PublishPlugins;


namespace GalroNix.WeLive.Share
{
	public class ImageSourceInfo
	{
		public Image Image;
		public string Title;
		public Form Form;



		IImageFileProvider _imageFileProvider;
		public IImageFileProvider ImageFileProvider
		{
			// A provider that was set explicitly wins. Otherwise each read wraps Image in a new
			// DrawingImageFileProvider, and with neither the result is null.
			get
			{
				if( this._imageFileProvider != null )
					return this._imageFileProvider;
				if( this.Image != null )
					return new DrawingImageFileProvider( this.Image );
				return null;
			}
			set{ this._imageFileProvider = value; }
		}
	}
}
