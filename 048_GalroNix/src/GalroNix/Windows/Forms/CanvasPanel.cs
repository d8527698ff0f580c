using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A panel painted in one buffered pass, fit for drawing over a transparent background.
    /// </summary>
    public class CanvasPanel : Panel
    {
        public CanvasPanel()
        {
            this.SetStyle(ControlStyles.UserPaint |
                          ControlStyles.AllPaintingInWmPaint |
                          ControlStyles.OptimizedDoubleBuffer |
                          ControlStyles.ResizeRedraw |
                          ControlStyles.SupportsTransparentBackColor, true);
        }
    }
}
