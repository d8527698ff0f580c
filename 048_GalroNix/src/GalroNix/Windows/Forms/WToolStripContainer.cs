/*
 * Exposes the container's protected OnPaint through IPaintable.PaintOn, so outside code can make
 * it paint with given args.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    public class WToolStripContainer : ToolStripContainer , GalroNix.Windows.IPaintable
    {
        virtual public void PaintOn(PaintEventArgs e)
        {
            this.OnPaint(e);
        }
    }
}
