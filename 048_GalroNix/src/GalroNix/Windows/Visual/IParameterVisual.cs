/*
 * Visual that paints into given bounds using an extra caller-supplied parameter object.
 */
using System.Drawing;

namespace GalroNix.Windows.Visual
{
    /// <summary>
    ///   含参数的视觉接口.
    /// </summary>
    public interface IParameterVisual
    {
        void Paint(Graphics graphics, Rectangle bounds,object parameter);
    }
}
