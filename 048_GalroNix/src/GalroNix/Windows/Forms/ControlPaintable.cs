/*
 * Control bases: one that exposes design mode publicly, and one that lets outside code run its
 * OnPaint with supplied PaintEventArgs.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    public class WControl : Control
    {
        public bool IsDesignMode
        {
            get
            {
                return DesignMode;
            }
        }
    }
    public class ControlPaintable : WControl, IPaintable
    {
        public ControlPaintable():base()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// Runs this control's own paint logic on the caller's Graphics, so it can be drawn onto
        /// another surface.
        /// </summary>
        public virtual void PaintOn(PaintEventArgs e)
        {
            this.OnPaint(e);
        }
    }
}
