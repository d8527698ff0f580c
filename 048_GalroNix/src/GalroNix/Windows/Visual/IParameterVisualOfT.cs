using System.Drawing;

namespace GalroNix.Windows.Visual
{
    /// <summary>
    /// A visual painted with a parameter of a known type.
    /// </summary>
    public interface IParameterVisual<T>
    {
        void Paint(Graphics graphics, Rectangle bounds, T parameter);
    }
}
