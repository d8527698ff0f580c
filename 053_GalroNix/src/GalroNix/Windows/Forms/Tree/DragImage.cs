using System.Drawing;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// The picture that follows the pointer during a drag, drawn partly transparent.
	/// </summary>
	public class DragImage
	{
		private Bitmap _image;

		private DragImage(Bitmap image)
		{
			_image = image;
		}

		public Bitmap Image
		{
			get { return _image; }
		}

		/// <summary>
		/// transparency is a percentage: 20 keeps 80 % of each pixel's opacity.
		/// </summary>
		public static DragImage Create(Bitmap image, int transparency)
		{
			Bitmap bitmap = new Bitmap(image);
			BitmapHelper.SetAlpha(bitmap, 255 * (100 - transparency) / 100);
			return new DragImage(bitmap);
		}
	}
}
