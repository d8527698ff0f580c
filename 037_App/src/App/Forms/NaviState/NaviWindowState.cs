/*
 * Extends the saved window state with the toolbar's minimized flag and the navigation bar's
 * collapsed flag. These flags are read and written only when the form is a HostForm. Save stores
 * the base state first. Restore makes both bars visible and reapplies their flags before the base
 * restore sets the form's border, state and bounds.
 */
using System.Windows.Forms;
using GalroNix.Windows;
using GalroNix.WePaint;

namespace App.Forms.NaviState {
    public class NaviWindowState : App.Forms.State.WindowState {
        public bool minimized;

        public bool collapsed;

        public override void Save(Form form) {
            base.Save(form);
            cr.HostForm main = form as cr.HostForm;
            if (main != null) {
                minimized = main.GetToolBarHost().ToolBar.Minimized;
                collapsed = main.GetNaviBar().Collapsed;
            }
        }

        public override void Restore(Form form) {
            cr.HostForm main = form as cr.HostForm;
            if (main != null) {
                main.GetToolBarHost().ToolBar.Visible = true;
                main.GetToolBarHost().ToolBar.Minimized = minimized;
                main.GetNaviBar().Visible = true;
                main.GetNaviBar().Collapsed = collapsed;
            }
            base.Restore(form);
        }
    }
}
