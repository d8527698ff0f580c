/*
 * A double-buffered form that fills its whole client area with the ribbon layout manager's
 * simple-form background on every paint.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Xml.Serialization;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonSimpleForm : Form
    {
        public RibbonSimpleForm()
        {
            this.DoubleBuffered = true;
            // Without ResizeRedraw, a resize would repaint only the newly exposed strip, leaving
            // the old background stretched across the rest.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            RibbonLayoutManager.RenderSimpleFormBack(e.Graphics, this.ClientRectangle);
        }
    }
}
