using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace GalroNix.Drawing.Imaging
{
    /// <summary>
    /// The locked pixel data of a whole bitmap, unlocked on Dispose.
    /// </summary>
    public class FastBitmap : IDisposable
    {
        private readonly Bitmap bitmap;
        private BitmapData data;

        public FastBitmap(Bitmap bitmap, ImageLockMode lockMode, PixelFormat pixelFormat)
        {
            this.bitmap = bitmap;
            data = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), lockMode, pixelFormat);
        }

        public IntPtr DataPointerHandle
        {
            get { return data.Scan0; }
        }

        /// <summary>
        /// The size in bytes of the pixel data.
        /// </summary>
        public int DataSize
        {
            get { return Math.Abs(data.Stride) * data.Height; }
        }

        public void Dispose()
        {
            if (data != null)
            {
                bitmap.UnlockBits(data);
                data = null;
            }
        }
    }
}
