using System.Drawing;
using System.Windows.Forms;
using GalroNix.WePaint.PresentationCore;

namespace GalroNix.WePaint
{
    /// <summary>
    /// A layer of pixels, the size of its document.
    /// </summary>
    public class BitmapLayer : Layer
    {
        private Surface surface;

        public BitmapLayer(Size size)
            : this(new Surface(size))
        {
        }

        public BitmapLayer(int width, int height)
            : this(new Surface(width, height))
        {
        }

        public BitmapLayer(Surface surface)
            : base(surface.Width, surface.Height)
        {
            this.surface = surface;
        }

        protected BitmapLayer(BitmapLayer copyMe)
            : base(copyMe)
        {
            this.surface = copyMe.surface.Clone();
        }

        public Surface Surface
        {
            get { return this.surface; }
        }

        /// <summary>
        /// A copy with its own pixels and a new id.
        /// </summary>
        public override object Clone()
        {
            return new BitmapLayer(this);
        }

        public override Form CreateConfigDialog()
        {
            return new App.Layers.Properties.LayerPropertiesDialog(this);
        }

        public override void Dispose()
        {
            this.surface.Dispose();
        }
    }
}
