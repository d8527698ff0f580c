/*
 * Command binder for ToolStripSplitButton. It writes caption, enabled state, visibility, tooltip
 * and image index onto the button and ignores the checked state. Clicks on the button part go to
 * the bound command, with the button's Tag as the optional parameter.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Input
{
    using GalroNix.Windows.Input;

    public class ToolStripSplitButtonExtender : GenericVisualCommandBinderBase<ToolStripSplitButton>
    {

        public override void SetCaption(ToolStripSplitButton btn, string value) {
            btn.Text = value;
        }

        public override void SetEnabled(ToolStripSplitButton btn, bool value) {
            btn.Enabled = value;
        }

        public override void SetVisible(ToolStripSplitButton btn, bool value) {
            btn.Visible = value;
        }

        public override void SetTooltip(ToolStripSplitButton btn, string value) {
            btn.ToolTipText = value;
        }

        public override void SetImageIndex(ToolStripSplitButton btn, int imageIndex) {
            btn.ImageIndex = imageIndex;
        }

        /// <summary>
        /// ToolStripSplitButton has no Checked property, so this is left empty.
        /// </summary>
        public override void SetChecked(ToolStripSplitButton btn, bool value) {
        }

        private void BindEvent(ToolStripSplitButton btn, ViewCommand viewCommand) {

            if (btn.Owner == null) { return; }
            if (btn.Owner.ImageList == null && viewCommand.Manager != null) {
                btn.Owner.ImageList = viewCommand.Manager.ImageList;
            }

            btn.Owner.ItemClicked -= viewCommand.Manager.DoToolStripExecute;
            btn.Owner.ItemClicked += viewCommand.Manager.DoToolStripExecute;
        }

        protected override void AddTargetHandler(object target) {
            base.AddTargetHandler(target);

            ToolStripSplitButton btn = target as ToolStripSplitButton;
            // ButtonClick fires only for the main part of the split button, not for the drop-down
            // arrow.
            btn.ButtonClick += new System.EventHandler(button_ButtonClick);
        }

        void button_ButtonClick(object sender, System.EventArgs e) {
            ToolStripItem btn = sender as ToolStripItem;
            // Tag is passed as the command's optional parameter.
            this.InvokeObjectCommandWithOptionalParam(sender, btn.Tag);
        }


        protected override void RemoveTargetHandler(object target) {
            base.RemoveTargetHandler(target);
                ToolStripSplitButton btn = target as ToolStripSplitButton;
                // A new delegate for the same method and instance compares equal, so this removes
                // the handler added in AddTargetHandler.
                btn.ButtonClick -= new System.EventHandler(this.button_ButtonClick);
        } 
    }
}
