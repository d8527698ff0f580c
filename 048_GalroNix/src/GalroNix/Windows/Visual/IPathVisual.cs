/*
 * Visual whose Paint draws into given bounds and returns a GraphicsPath.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GalroNix.Windows.Visual
{
    public interface IPathVisual
    {
        GraphicsPath Paint(Graphics graphics, Rectangle bounds);

    }
}
