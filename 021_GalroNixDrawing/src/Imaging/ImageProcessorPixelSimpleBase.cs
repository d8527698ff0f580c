using System.Drawing;
using System.Drawing.Imaging;

namespace GalroNix.Drawing.Imaging
{
    /// <summary>
    /// Processes a bitmap pixel by pixel in 32 bpp ARGB (bytes B, G, R, A), with one argument for
    /// all pixels.
    /// </summary>
    public abstract class ImageProcessorPixelSimpleBase<T>
    {
        public unsafe void Process(Bitmap image, T args)
        {
            var bounds = new Rectangle(0, 0, image.Width, image.Height);
            BitmapData data = image.LockBits(bounds, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            try
            {
                for (int y = 0; y < data.Height; y++)
                {
                    byte* row = (byte*)data.Scan0 + y * data.Stride;
                    for (int x = 0; x < data.Width; x++)
                        ProcessPixel(row + x * 4, args);
                }
            }
            finally
            {
                image.UnlockBits(data);
            }
        }

        protected abstract unsafe void ProcessPixel(byte* dataPointer, T args);

        /// <summary>
        /// The value clamped to 0..255.
        /// </summary>
        protected static byte GetValidColorComponent(int value)
        {
            if (value < 0)
                return 0;
            if (value > 255)
                return 255;
            return (byte)value;
        }
    }
}
