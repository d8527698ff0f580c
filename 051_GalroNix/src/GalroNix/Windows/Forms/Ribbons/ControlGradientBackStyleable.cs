/*
 * Paints a ribbon form-style background behind any WinForms control by hooking its Paint event and
 * calling RibbonLayoutManager.RenderSimpleFormBack over the control's client area. The Paint
 * handler is unhooked when the control is disposed, and DoUpdate invalidates the control so a
 * style refresh repaints it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class ControlGradientBackStyleable : ControlStyleable
    {
        /// <summary>
        /// When false, Target_Paint draws nothing extra; changing it does not invalidate the
        /// control by itself.
        /// </summary>
        public bool Enabled = true;
        public ControlGradientBackStyleable(Control control)
        {
            Target = control;
            Target.Paint+=new PaintEventHandler(Target_Paint);
            Target.Disposed+=new EventHandler(Target_Disposed);
        }
        void Target_Disposed(object sender, EventArgs e)
        {
            Target.Paint-=new PaintEventHandler(Target_Paint);
        }

        void Target_Paint(object sender, PaintEventArgs e)
        {
            if (Enabled)
            {
                RibbonLayoutManager.RenderSimpleFormBack(e.Graphics, (sender as Control).ClientRectangle);
            }
        }


        protected override void DoUpdate()
        {
            base.DoUpdate();
            Target.Invalidate();
        }
    }
}
