/*
 * Paints an image into a rectangle after fitting it there with ImageLayoutUtil according to a size
 * mode. The instance method uses this object's Image and Opacity; the static overload does the
 * same for any image passed in.
 */
using System.ComponentModel;
using System.Drawing;
using GalroNix.Drawing;
using GalroNix.Windows;

namespace GalroNix.Windows.Visual
{
	public class ImageVisual : ImageVisualBase
	{
		public ImageVisual()
		{
			this.SizeMode = ImageSizeMode.PreserveRight | ImageSizeMode.PreserveBottom;
		}

		[DefaultValue(ImageSizeMode.PreserveRight | ImageSizeMode.PreserveBottom)]
		public ImageSizeMode SizeMode { get; set; }

		public override void Paint(Graphics graphics, Rectangle bounds)
		{
			if (this.Image == null)
				return;

			// The incoming bounds are replaced by the fitted image rectangle before drawing.
			bounds = ImageLayoutUtil.ImageRectangleFromSizeMode(this.SizeMode, Image.Size, bounds);
			Paint(graphics, this.Image, bounds, this.Opacity);
		}

		public static void Paint(Graphics graphics, Rectangle bounds, Image image, ImageSizeMode sizeMode, float opacity = 1)
		{
			Rectangle realBounds = ImageLayoutUtil.ImageRectangleFromSizeMode(sizeMode, image.Size, bounds);
			Paint(graphics, image, realBounds, opacity);
		}
	}
}
