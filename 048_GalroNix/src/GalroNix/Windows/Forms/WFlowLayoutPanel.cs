/*
 * Flow layout panel that can centre its children vertically and draws a blue outline of itself in
 * the designer, where it also hosts dropped child controls.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;
using GalroNix.Drawing;
using System.ComponentModel;

namespace GalroNix.Windows.Forms
{
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design.dll")]
    public class WFlowLayoutPanel : FlowLayoutPanel
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (DesignMode)
            {
                Rectangle r = ClientRectangle;
                // Inset by one pixel so the outline stays inside the client area.
                r.Inflate(-1, -1);
                e.Graphics.DrawRectangle(Pens.Blue, r);
            }
        }

        private VAlignment m_VertialAlignment = VAlignment.Top;

        [DefaultValue(VAlignment.Top)]
        public VAlignment VertialAlignment
        {
            get
            {
                return m_VertialAlignment;
            }
            set
            {
                if (m_VertialAlignment == value)
                    return;

                m_VertialAlignment = value;
                // Changing the alignment re-runs layout so the children move at once.
                PerformLayout();
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);

            // After the normal flow layout, Middle sets each child's top to (height - child
            // height) / 2, so a 30 high child in a 100 high panel sits at 35. Other values keep
            // the flow positions.
            if ((VertialAlignment == VAlignment.Middle))
            {
                foreach (Control control in this.Controls)
                {
                    control.Top = (ClientRectangle.Height - control.Height) / 2;
                }
            }
        }
    }
}
