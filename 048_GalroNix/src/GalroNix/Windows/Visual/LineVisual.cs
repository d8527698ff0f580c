/*
 * Draws a single line with a pen that is disposed after each call; the instance Paint uses the
 * Color field.
 */
using System.Drawing;

namespace GalroNix.Windows.Visual
{
    public class LineVisual : VisualBase
    {
        #region ---  properties ———
        public Color Color;
        #endregion
        public override void Paint(Graphics graphics, Rectangle bounds)
        {
            Paint(graphics, bounds, this.Color);
        }
        public static void Paint(Graphics graphics, Rectangle bounds, Color color)
        {
            using (Pen pen = new Pen(color))
            {
                // The line runs horizontally through the vertical middle of bounds, using integer
                // division: top 10 and height 7 give y 13.
                graphics.DrawLine(pen, bounds.Left, bounds.Top + bounds.Height / 2, bounds.Right, bounds.Top + bounds.Height / 2);
            }
        }
        public static void Paint(Graphics graphics, int x1, int y1, int x2, int y2, Color color)
        {
            using (Pen pen = new Pen(color))
            {
                graphics.DrawLine(pen, x1, y1, x2, y2);
            }
        }
    }
}
