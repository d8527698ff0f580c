/*
 * Commands for an MDI parent window, either the assigned Form or the application's active form;
 * they are executable only while that window has at least one MDI child.
 */
using GalroNix.Windows;

using System.Windows.Forms;
using System.ComponentModel;
namespace GalroNix.Windows.Input
{
    public class WindowAction : ViewCommand
    {
        public WindowAction()
        {
            Category = "Window";
        }
        private Form _Form;

        [Category("Window"), DefaultValue(null)]
        public Form Form
        {
            get { return _Form; }
            set { _Form = value; }
        }
        protected Form GetCurrWindow()
        {
            if (Form != null)
                return Form;
            else
                return Form.ActiveForm;
        }
        protected bool HasMdiChild()
        {
            if (Form != null)
            {
                return Form.MdiChildren.Length > 0;
            }
            else
            {
                // With no assigned form and no active form there is nothing to act on.
                if (Form.ActiveForm == null) return false;
                return Form.ActiveForm.MdiChildren.Length > 0;
            }
        }
        public override bool DoCanExecute()
        {
            return HasMdiChild();
        }
    }
    public class WindowArrangeAction : WindowAction
    {
        protected override void ExecuteTarget()
        {
            // Arranges the icons of minimized MDI children.
            GetCurrWindow().LayoutMdi(MdiLayout.ArrangeIcons);
        }
    }
}
