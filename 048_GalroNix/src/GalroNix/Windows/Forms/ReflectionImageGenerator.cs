using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace GalroNix.Windows.Forms
{
    public static class ReflectionImageGenerator
    {
        /// <summary>
        /// The image mirrored upside down, fading from startAlpha at its top to endAlpha at
        /// heightRatio of its height; the rest is clear.
        /// </summary>
        public static Image CreateReflectionImage(Bitmap image, float heightRatio, int startAlpha, int endAlpha)
        {
            int width = image.Width, height = image.Height;
            int fade = Math.Max(1, (int)(height * heightRatio));
            Bitmap result = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            for (int y = 0; y < height; y++)
            {
                int alpha = y >= fade ? 0 : startAlpha + (endAlpha - startAlpha) * y / fade;
                for (int x = 0; x < width; x++)
                {
                    Color c = image.GetPixel(x, height - 1 - y);
                    result.SetPixel(x, y, Color.FromArgb(c.A * Math.Max(0, Math.Min(255, alpha)) / 255, c.R, c.G, c.B));
                }
            }
            return result;
        }
    }
}
