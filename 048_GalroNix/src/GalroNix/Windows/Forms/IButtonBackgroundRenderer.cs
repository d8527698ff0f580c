using System.Drawing;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// Paints the background of a button for a state.
    /// </summary>
    public interface IButtonBackgroundRenderer
    {
        void Paint(Graphics graphics, Rectangle bounds, ButtonElementState state);
    }
}
