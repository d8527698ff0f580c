using System.Drawing;
using System.Drawing.Drawing2D;
using GalroNix.Windows.Visual;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// Paints a vertical scroll-bar visual on horizontal bounds by swapping the axes.
    /// </summary>
    public abstract class TransposedVisual : IVisual
    {
        protected abstract IVisual VerticalVisual { get; }

        public void Paint(Graphics graphics, Rectangle bounds)
        {
            GraphicsState state = graphics.Save();
            graphics.MultiplyTransform(new Matrix(0, 1, 1, 0, bounds.X, bounds.Y));
            VerticalVisual.Paint(graphics, new Rectangle(0, 0, bounds.Height, bounds.Width));
            graphics.Restore(state);
        }
    }

    public class TrackHorizontalVisual : TransposedVisual
    {
        public Color[] trackColors;

        protected override IVisual VerticalVisual
        {
            get { return new TrackVerticalVisual() { trackColors = trackColors }; }
        }
    }

    public class ThumbHorizontalNormalVisual : TransposedVisual
    {
        public Color[] thumbColors;

        protected override IVisual VerticalVisual
        {
            get { return new ThumbVerticalNormalVisual() { thumbColors = thumbColors }; }
        }
    }

    public class ThumbHorizontalSelectedVisual : TransposedVisual
    {
        public Color[] thumbColors;

        protected override IVisual VerticalVisual
        {
            get { return new ThumbVerticalSelectedVisual() { thumbColors = thumbColors }; }
        }
    }
}
