using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A panel painted through a double buffer.
    /// </summary>
    public class WPanel : Panel
    {
        public WPanel()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        }
    }
}
