using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using PdfSharp.Drawing;

namespace ImageToPdf
{
	/// <summary>
	/// Hands System.Drawing images and rectangles to PdfSharp's drawing, which reads images from streams.
	/// </summary>
	public static class XImageConverter
	{
		/// <summary>
		/// At 72 dots an inch, so that one pixel of the image is one point of the page.
		/// </summary>
		public static XImage FromImage(Image image)
		{
			var bitmap = new Bitmap(image);
			bitmap.SetResolution(72, 72);
			var stream = new MemoryStream();
			bitmap.Save(stream, ImageFormat.Png);
			stream.Position = 0;
			return XImage.FromStream(stream);
		}

		public static XRect FromRectangle(Rectangle rectangle)
		{
			return new XRect(rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
		}
	}
}
