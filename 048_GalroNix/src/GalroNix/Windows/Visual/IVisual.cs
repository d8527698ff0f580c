/*
 * Basic visual contract: paint onto a Graphics within the given rectangle.
 */
using System.Drawing;

namespace GalroNix.Windows.Visual
{
    /// <summary>
    ///   部件视觉接口
    /// </summary>
    public interface IVisual
    {
        void Paint(Graphics graphics, Rectangle bounds);
    }
}
