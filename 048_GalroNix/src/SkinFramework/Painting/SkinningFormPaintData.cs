using System.Drawing;

namespace SkinFramework.Painting
{
    /// <summary>
    /// What a skin needs to paint a form's frame: the graphics and bounds of the non-client area.
    /// </summary>
    public class SkinningFormPaintData : PaintDataBase
    {
        public SkinningFormPaintData(Graphics g, Rectangle bounds)
            : base(g, bounds)
        {
        }
    }
}
