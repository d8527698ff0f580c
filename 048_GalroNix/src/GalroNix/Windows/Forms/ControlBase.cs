/*
 * Base control that paints itself with double buffering, supports transparent back colours, and
 * does all of its painting in the WM_PAINT pass.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    public class ControlBase:ControlPaintable
    {
        public ControlBase():base()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint|  ControlStyles.OptimizedDoubleBuffer, true);         
        }
    }
}
