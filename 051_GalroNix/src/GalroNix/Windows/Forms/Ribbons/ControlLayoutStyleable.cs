/*
 * Makes a WinForms control the style target and runs a layout pass on it after every base style
 * update.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class ControlLayoutStyleable : ControlStyleable
    {
        public ControlLayoutStyleable(Control control)
        {
            Target = control;
        }

        protected override void DoUpdate()
        {
            base.DoUpdate();
            Target.PerformLayout();
        }
    }

}
