/*
 * Makes a form the style target and, after each base style update, sets its background to the
 * layout manager's default form color.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class FormStyleable : ControlStyleable
    {
        public FormStyleable(Form form)
        {
            this.Target = form as Control;
        }

        protected override void DoUpdate()
        {
            base.DoUpdate();
            Target.BackColor = RibbonLayoutManager.DefaultFormBackColor;
        }
    }

}
