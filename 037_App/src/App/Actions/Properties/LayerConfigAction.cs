/*
 * Opens the active layer's configuration dialog modally, owned by the workspace's form. If the
 * user cancels, the document's dirty flag is put back to the value it had before the dialog
 * opened, so a cancelled dialog does not leave the document marked as changed.
 */
using System.Windows.Forms;
using GalroNix.WePaint;
using GalroNix.WePaint.PresentationCore;
using GalroNix.WePaint.Properties;

namespace App.Actions.Properties {
    internal sealed class LayerConfigAction : m.ActionBase {
        public override l.ActionResult PerformAction(cx.DocumentWorkspace documentWorkspace) {
            bool savedDirty = documentWorkspace.Document.Dirty;

            using (Form layerProperties = documentWorkspace.ActiveLayer.CreateConfigDialog()) {
                DialogResult result = Utility.ShowDialog(layerProperties, documentWorkspace.FindForm());

                if (result == DialogResult.Cancel) {
                    documentWorkspace.Document.Dirty = savedDirty;
                }
            }

            return null;
        }

        public LayerConfigAction()
            : base(ActionFlags.KeepToolActive) {
        }
    }
}
