using System.Drawing;
using GalroNix.Drawing;

namespace GalroNix.WePaint.PublishPlugins
{
	/// <summary>
	/// An image to share, written to a file when it is sent.
	/// </summary>
	public interface IImageFileProvider
	{
		/// <summary>
		/// Writes the image in the format the file name's extension names.
		/// </summary>
		void Save( string fileName );
	}

	public class DrawingImageFileProvider : IImageFileProvider
	{
		Image _image;

		public DrawingImageFileProvider( Image image )
		{
			this._image = image;
		}

		public void Save( string fileName )
		{
			this._image.Save( fileName, ImageFormatUtils.GetImageFormatFromFileName( fileName ) );
		}
	}
}
