using System.Windows.Forms;

namespace GalroNix.Windows
{
    /// <summary>
    /// A control that can paint itself onto another control's surface.
    /// </summary>
    public interface IPaintable
    {
        void PaintOn(PaintEventArgs e);
    }
}
