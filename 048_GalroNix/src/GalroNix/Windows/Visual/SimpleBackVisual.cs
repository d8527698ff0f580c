using System.Drawing;

namespace GalroNix.Windows.Visual
{
    /// <summary>
    /// Fills the bounds with BackColor.
    /// </summary>
    public class SimpleBackVisual : VisualBase
    {
        public Color BackColor { get; set; }

        public override void Paint(Graphics graphics, Rectangle bounds)
        {
            Paint(graphics, bounds, BackColor);
        }

        public static void Paint(Graphics graphics, Rectangle bounds, Color color)
        {
            using (SolidBrush brush = new SolidBrush(color))
            {
                graphics.FillRectangle(brush, bounds);
            }
        }
    }

    /// <summary>
    /// A visual that paints nothing.
    /// </summary>
    public class EmptyVisual : VisualBase
    {
        public override void Paint(Graphics graphics, Rectangle bounds)
        {
        }
    }
}
