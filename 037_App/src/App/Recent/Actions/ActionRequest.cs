/*
 * Asks a yes/no question, owned by the workspace, about clearing the recent images list. The
 * shared settings' recent items are cleared only on Yes.
 */
using System.Windows.Forms;
using GalroNix.Windows.RecentItemManagement;
using GalroNix.AppFramework;
using GalroNix.WePaint;

namespace App.Recent.Actions {
    internal sealed class ActionRequest : dw.ActionBase {
        public override void PerformAction(kf.WorkspaceHost appWorkspace) {
            string message = GalroNix.WePaint.Strings.ClearOpenRecentList_Dialog_Text;
            DialogResult dr = GalroNix.WePaint.PresentationCore.Utility.AskYesNo(appWorkspace, message);
            if (dr == DialogResult.Yes) {
                AppContextCommonGeneric<bm.AppContextSettings>.Default.RecentImageItems.Clear(true);
            }
        }
    }
}
