/*
 * Toggles the workspace zoom basis. FitToWindow switches to ScaleFactor, and any other basis
 * switches to FitToWindow.
 */
using System.Windows.Forms;
using GalroNix.WePaint;

namespace App.Actions.Zoom {
    internal sealed class ZoomToggleAction : m.ActionBase {
        public override l.ActionResult PerformAction(cx.DocumentWorkspace documentWorkspace) {
            if (documentWorkspace.ZoomBasis == ZoomBasis.FitToWindow) {
                documentWorkspace.ZoomBasis = ZoomBasis.ScaleFactor;
            } else {
                documentWorkspace.ZoomBasis = ZoomBasis.FitToWindow;
            }

            return null;
        }

        public ZoomToggleAction()
            : base(ActionFlags.KeepToolActive) {
        }
    }
}
