/*
 * Holds the Graphics to paint on and the bounds to paint within, both fixed by the constructor.
 */
using System.Windows.Forms;
using System.Drawing;

namespace SkinFramework.Painting
{
    public class PaintDataBase
    {
        public Rectangle Bounds { get; private set; }
        public Graphics Graphics { get; private set; }

        public PaintDataBase(Graphics g, Rectangle bounds)
        {
            this.Graphics = g;
            this.Bounds = bounds;
        }
    }
}
