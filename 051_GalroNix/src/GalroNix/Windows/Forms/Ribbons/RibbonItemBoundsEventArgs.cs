/*
 * Render event arguments for a ribbon item that add a rectangle to paint within. Bounds can be
 * changed after construction.
 */
namespace GalroNix.Windows.Forms.Ribbons
{
    using System.Drawing;
    using System.Runtime.CompilerServices;

    public class RibbonItemBoundsEventArgs : RibbonItemRenderEventArgs
    {
        private Rectangle _bounds;

        public RibbonItemBoundsEventArgs(Ribbon owner, Graphics g, Rectangle clip, RibbonItem item, Rectangle bounds) : base(owner, g, clip, item)
        {
            this.Bounds = bounds;
        }

        /// <summary>
        /// Settable, so a handler can change the area used by later drawing with these args.
        /// </summary>
        public Rectangle Bounds
        {
            get
            {
                return this._bounds;
            }
            set
            {
                this._bounds = value;
            }
        }
    }
}
