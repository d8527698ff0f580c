using System;
using System.Drawing;

namespace GalroNix.WePaint.PresentationCore
{
    /// <summary>
    /// A surface together with a Graphics that draws on it.
    /// </summary>
    public sealed class RenderArgs : IDisposable
    {
        private Surface surface;
        private Graphics graphics;

        public RenderArgs(Surface surface)
        {
            this.surface = surface;
        }

        public Surface Surface
        {
            get { return this.surface; }
        }

        public Bitmap Bitmap
        {
            get { return this.surface.Bitmap; }
        }

        /// <summary>
        /// Created on first use. Pixel operations on the surface release their lock when they end,
        /// so drawing and pixel work may follow each other.
        /// </summary>
        public Graphics Graphics
        {
            get
            {
                if (this.graphics == null)
                {
                    this.graphics = Graphics.FromImage(this.surface.Bitmap);
                }
                this.surface.Unlock();
                return this.graphics;
            }
        }

        public Size Size
        {
            get { return this.surface.Size; }
        }

        public Rectangle Bounds
        {
            get { return this.surface.Bounds; }
        }

        public void Dispose()
        {
            if (this.graphics != null)
            {
                this.graphics.Dispose();
                this.graphics = null;
            }
            this.surface = null;
        }
    }
}
