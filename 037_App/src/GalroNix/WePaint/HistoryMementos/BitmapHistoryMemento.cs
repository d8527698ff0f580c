using System.Drawing;
using GalroNix.WePaint.PresentationCore;

namespace GalroNix.WePaint.HistoryMementos
{
    /// <summary>
    /// Keeps the pixels of one layer inside a region as they were before a change; undoing puts
    /// them back and keeps the changed pixels for redo.
    /// </summary>
    public class BitmapHistoryMemento : HistoryMemento
    {
        private readonly cw.ActionContext context;
        private readonly int layerIndex;
        private readonly Rectangle[] scans;
        private readonly Rectangle bounds;
        private readonly Surface saved;

        /// <summary>
        /// Keeps the layer's pixels in the region as they are now.
        /// </summary>
        public BitmapHistoryMemento(string name, ImageResource image, cw.ActionContext context, int layerIndex, PdnRegion changedRegion)
            : this(name, image, context, layerIndex, changedRegion, ((BitmapLayer)context.Document.Layers[layerIndex]).Surface)
        {
        }

        /// <summary>
        /// Keeps the pixels in the region from a copy of the layer made before the change.
        /// </summary>
        public BitmapHistoryMemento(string name, ImageResource image, cw.ActionContext context, int layerIndex, PdnRegion changedRegion, Surface copyFromThisSurface)
            : base(name, image)
        {
            this.context = context;
            this.layerIndex = layerIndex;
            this.scans = changedRegion.GetRegionScansReadOnlyInt();
            this.bounds = Rectangle.Intersect(changedRegion.GetBoundsInt(), copyFromThisSurface.Bounds);
            this.saved = new Surface(this.bounds.Size.IsEmpty ? new Size(1, 1) : this.bounds.Size);
            this.saved.CopySurface(copyFromThisSurface, Point.Empty, this.bounds);
            copyFromThisSurface.Unlock();
        }

        protected override l.ActionResult OnUndo()
        {
            BitmapLayer layer = (BitmapLayer)this.context.Document.Layers[this.layerIndex];
            BitmapHistoryMemento redo = new BitmapHistoryMemento(Name, Image, this.context, this.layerIndex, this.scans, this.bounds, layer.Surface);
            foreach (Rectangle scan in this.scans)
            {
                Rectangle rect = Rectangle.Intersect(scan, this.bounds);
                layer.Surface.CopySurface(this.saved, rect.Location, new Rectangle(rect.X - this.bounds.X, rect.Y - this.bounds.Y, rect.Width, rect.Height));
            }
            layer.Surface.Unlock();
            layer.Invalidate(this.bounds);
            return redo;
        }

        private BitmapHistoryMemento(string name, ImageResource image, cw.ActionContext context, int layerIndex, Rectangle[] scans, Rectangle bounds, Surface source)
            : base(name, image)
        {
            this.context = context;
            this.layerIndex = layerIndex;
            this.scans = scans;
            this.bounds = bounds;
            this.saved = new Surface(bounds.Size.IsEmpty ? new Size(1, 1) : bounds.Size);
            this.saved.CopySurface(source, Point.Empty, bounds);
            source.Unlock();
        }
    }
}
