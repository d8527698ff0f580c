using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace GalroNix.WePaint.PresentationCore
{
    /// <summary>
    /// A rectangle of 32-bit pixels kept in a GDI+ bitmap, so that the same pixels can be drawn on
    /// with a Graphics (see RenderArgs) and read or written one by one. Pixel access locks the
    /// bitmap; anything handing the bitmap to GDI+ releases that lock first, so no drawing is
    /// lost to a stale lock.
    /// </summary>
    public sealed class Surface : IDisposable
    {
        private Bitmap bitmap;
        private BitmapData lockData;

        public Surface(Size size)
            : this(size.Width, size.Height)
        {
        }

        public Surface(int width, int height)
        {
            this.bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
        }

        public int Width
        {
            get { return this.bitmap.Width; }
        }

        public int Height
        {
            get { return this.bitmap.Height; }
        }

        public Size Size
        {
            get { return new Size(Width, Height); }
        }

        public Rectangle Bounds
        {
            get { return new Rectangle(0, 0, Width, Height); }
        }

        /// <summary>
        /// The bitmap that holds the pixels, ready for GDI+ (drawing on it changes the surface).
        /// </summary>
        public Bitmap Bitmap
        {
            get
            {
                Unlock();
                return this.bitmap;
            }
        }

        /// <summary>
        /// Releases the pixel lock so GDI+ may draw on the bitmap again.
        /// </summary>
        public void Unlock()
        {
            if (this.lockData != null)
            {
                this.bitmap.UnlockBits(this.lockData);
                this.lockData = null;
            }
        }

        private unsafe ColorBgra* Scan0
        {
            get
            {
                if (this.lockData == null)
                {
                    this.lockData = this.bitmap.LockBits(Bounds, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
                }
                return (ColorBgra*)this.lockData.Scan0;
            }
        }

        /// <summary>
        /// The address of the pixel at (x, y), valid until the lock is released.
        /// </summary>
        public unsafe ColorBgra* GetPointAddress(int x, int y)
        {
            if (x < 0 || y < 0 || x >= Width || y >= Height)
            {
                throw new ArgumentOutOfRangeException();
            }
            return Scan0 + (y * Width) + x;
        }

        public unsafe ColorBgra this[int x, int y]
        {
            get { return *GetPointAddress(x, y); }
            set { *GetPointAddress(x, y) = value; }
        }

        public void Clear(ColorBgra color)
        {
            Clear(Bounds, color);
        }

        public unsafe void Clear(Rectangle rect, ColorBgra color)
        {
            rect.Intersect(Bounds);
            for (int y = rect.Top; y < rect.Bottom; ++y)
            {
                ColorBgra* pixel = GetPointAddress(rect.Left, y);
                for (int x = rect.Left; x < rect.Right; ++x, ++pixel)
                {
                    *pixel = color;
                }
            }
        }

        /// <summary>
        /// Sets every pixel inside the region to the colour.
        /// </summary>
        public void Clear(PdnRegion region, ColorBgra color)
        {
            foreach (Rectangle rect in region.GetRegionScansReadOnlyInt())
            {
                Clear(rect, color);
            }
        }

        /// <summary>
        /// Copies the bitmap's pixels over this surface, from the top-left corner, replacing alpha
        /// too. With highQuality a resampling GDI+ copy is made, else the pixels are taken as they
        /// are.
        /// </summary>
        public void CopyFromGdipBitmap(Bitmap source, bool highQuality)
        {
            using (Graphics g = Graphics.FromImage(Bitmap))
            {
                g.CompositingMode = CompositingMode.SourceCopy;
                g.InterpolationMode = highQuality ? InterpolationMode.HighQualityBicubic : InterpolationMode.NearestNeighbor;
                g.PixelOffsetMode = PixelOffsetMode.Half;
                Rectangle rect = new Rectangle(0, 0, Math.Min(source.Width, Width), Math.Min(source.Height, Height));
                g.DrawImage(source, rect, rect, GraphicsUnit.Pixel);
            }
        }

        /// <summary>
        /// Copies a rectangle of another surface to dstOffset of this one.
        /// </summary>
        public unsafe void CopySurface(Surface source, Point dstOffset, Rectangle sourceRect)
        {
            sourceRect.Intersect(source.Bounds);
            Rectangle dstRect = new Rectangle(dstOffset, sourceRect.Size);
            dstRect.Intersect(Bounds);
            if (dstRect.Width <= 0 || dstRect.Height <= 0)
            {
                return;
            }
            int sourceX = sourceRect.X + (dstRect.X - dstOffset.X);
            int sourceY = sourceRect.Y + (dstRect.Y - dstOffset.Y);
            for (int y = 0; y < dstRect.Height; ++y)
            {
                ColorBgra* dst = GetPointAddress(dstRect.X, dstRect.Y + y);
                ColorBgra* src = source.GetPointAddress(sourceX, sourceY + y);
                for (int x = 0; x < dstRect.Width; ++x)
                {
                    dst[x] = src[x];
                }
            }
        }

        public void CopySurface(Surface source)
        {
            CopySurface(source, Point.Empty, source.Bounds);
        }

        public Surface Clone()
        {
            Surface clone = new Surface(Size);
            clone.CopySurface(this);
            return clone;
        }

        /// <summary>
        /// The smallest rectangle holding every pixel that is not fully transparent; empty when there
        /// is none.
        /// </summary>
        public Rectangle CalculateContentBoundsAbsolute()
        {
            int left = Width, top = Height, right = -1, bottom = -1;
            for (int y = 0; y < Height; ++y)
            {
                for (int x = 0; x < Width; ++x)
                {
                    if (this[x, y].A != 0)
                    {
                        left = Math.Min(left, x);
                        right = Math.Max(right, x);
                        top = Math.Min(top, y);
                        bottom = Math.Max(bottom, y);
                    }
                }
            }
            if (right < 0)
            {
                return Rectangle.Empty;
            }
            return Rectangle.FromLTRB(left, top, right + 1, bottom + 1);
        }

        /// <summary>
        /// The colour at a fractional position, weighted from the four nearest pixels; positions
        /// outside the surface take the nearest edge pixel.
        /// </summary>
        public ColorBgra GetBilinearSampleClamped(float x, float y)
        {
            x = Math.Max(0, Math.Min(Width - 1, x));
            y = Math.Max(0, Math.Min(Height - 1, y));
            int x0 = (int)x, y0 = (int)y;
            int x1 = Math.Min(x0 + 1, Width - 1), y1 = Math.Min(y0 + 1, Height - 1);
            float fx = x - x0, fy = y - y0;
            ColorBgra c00 = this[x0, y0], c10 = this[x1, y0], c01 = this[x0, y1], c11 = this[x1, y1];
            return ColorBgra.FromBgra(
                Lerp(c00.B, c10.B, c01.B, c11.B, fx, fy),
                Lerp(c00.G, c10.G, c01.G, c11.G, fx, fy),
                Lerp(c00.R, c10.R, c01.R, c11.R, fx, fy),
                Lerp(c00.A, c10.A, c01.A, c11.A, fx, fy));
        }

        private static byte Lerp(byte c00, byte c10, byte c01, byte c11, float fx, float fy)
        {
            float top = c00 + (c10 - c00) * fx;
            float bottom = c01 + (c11 - c01) * fx;
            return Utility.ClampToByte((int)Math.Round(top + (bottom - top) * fy));
        }

        public void Dispose()
        {
            if (this.bitmap != null)
            {
                Unlock();
                this.bitmap.Dispose();
                this.bitmap = null;
            }
        }
    }
}
