using System;
using System.Drawing;

namespace GalroNix.Drawing
{
    public static class ImageLayoutUtil
    {
        const ImageSizeMode ModeMask = (ImageSizeMode)0x0F;

        /// <summary>
        /// The rectangle the image is drawn in, for the given mode, image size and bounds.
        /// </summary>
        public static Rectangle ImageRectangleFromSizeMode(ImageSizeMode mode, Size imageSize, Rectangle bounds)
        {
            if (imageSize.Width <= 0 || imageSize.Height <= 0)
                return bounds;

            double scaleX = (double)bounds.Width / imageSize.Width;
            double scaleY = (double)bounds.Height / imageSize.Height;
            double scale;
            switch (mode & ModeMask)
            {
                case ImageSizeMode.StretchImage:
                    return bounds;
                case ImageSizeMode.ScaleImage:
                    scale = Math.Min(scaleX, scaleY);
                    break;
                case ImageSizeMode.AutoFit:
                    scale = Math.Min(1, Math.Min(scaleX, scaleY));
                    break;
                case ImageSizeMode.Crop:
                    scale = Math.Max(scaleX, scaleY);
                    break;
                default:
                    scale = 1;
                    if ((mode & ImageSizeMode.PreserveRight) != 0)
                        scale = Math.Min(scale, scaleX);
                    if ((mode & ImageSizeMode.PreserveBottom) != 0)
                        scale = Math.Min(scale, scaleY);
                    return new Rectangle(bounds.X, bounds.Y, (int)Math.Round(imageSize.Width * scale), (int)Math.Round(imageSize.Height * scale));
            }

            int width = (int)Math.Round(imageSize.Width * scale);
            int height = (int)Math.Round(imageSize.Height * scale);
            return new Rectangle(bounds.X + (bounds.Width - width) / 2, bounds.Y + (bounds.Height - height) / 2, width, height);
        }
    }
}
