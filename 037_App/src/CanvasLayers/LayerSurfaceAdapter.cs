using System.Drawing;
using ei;
using ga;
using GalroNix.WePaint;
using GalroNix.WePaint.PresentationCore;

namespace CanvasLayers
{
    /// <summary>
    /// Exposes the surface of a BitmapLayer.
    /// </summary>
    internal class LayerSurfaceAdapter
        : PixelSurfaceBase
    {
        public BrushTool Document;
        public BitmapLayer Layer;
        private Region visibleRegion = null;

        /// <summary>
        /// Gets the pixel data pointer, for the Surface.
        /// </summary>
        /// <param name="y">Absolute position in the underlying surface.</param>
        /// <param name="x">Absolute position in the underlying surface.</param>
        /// <returns>The pixel address.</returns>
        protected override unsafe byte* GetPointUnsafe(int y, int x)
        {
            // The arguments arrive as (y, x) and are passed on as (x, y). This needs a layer,
            // because GetSurface returns null without one.
            return (byte*)this.GetSurface().GetPointAddress(x, y);
        }

        protected override Size SurfaceSize
        {
            get { return this.GetSurface().Size; }
        }

        /// <summary>
        /// Gets the surface of the layer, or null when there is no layer.
        /// </summary>
        public GalroNix.WePaint.PresentationCore.Surface GetSurface()
        {
            return (this.Layer == null) ? null : this.Layer.Surface;
        }

        protected override void OnPixelsChanged(Rectangle rect)
        {
            base.OnPixelsChanged(rect);
            // Layer must be set here, since pixel changes are forwarded to its invalidation.
            this.Layer.Invalidate(rect);
        }

        protected override void OnMaskChanged(Rectangle rect)
        {
            base.OnMaskChanged(rect);

            Rectangle rect2 = rect;
            // Grows the rectangle by 2 pixels on every side, then clips it to the layer. For
            // example, (10,10,4,4) becomes (8,8,8,8). An empty result skips the update.
            rect2.Inflate(2, 2);
            rect2.Intersect(this.Layer.Bounds);

            if (rect2.Width == 0 ||
                rect2.Height == 0)
            {
                return;
            }

            Document.StartUnits(null, rect2);
            Document.KnownChangedUnits.Add(rect2);
        }

        protected override bool GetIsVisibleUnits(int x, int y)
        {
            // With no clip region, every point counts as visible.
            if (visibleRegion == null)
            {
                return true;
            }
            else
            {
                return visibleRegion.IsVisible(x, y);
            }
        }

        internal void SetClipRegion(Region value)
        {
            // The adapter owns the region it holds. Assigning the same instance is a no-op so it
            // is not disposed while in use, a replaced region is disposed, and null clears the
            // clip.
            if (this.visibleRegion == value)
            {
                return;
            }

            if (this.visibleRegion != null)
            {
                this.visibleRegion.Dispose();
            }

            this.visibleRegion = value;
        }
    }
}
