/*
 * Maps a command's display state onto ToolStripMenuItem properties and runs the command when the
 * item is clicked, with the item's Tag as the optional parameter.
 */
using System;
using System.Windows.Forms;

namespace GalroNix.Windows.Input
{
    /// <summary>
    /// <see cref="ToolStripMenuItem"/>控件的<see cref="Framework.ICommand"/>数据绑定扩展。
    /// </summary>
    public class ToolStripMenuItemExtender : GenericVisualCommandBinderBase<ToolStripMenuItem>
    {
        public override void SetCaption(ToolStripMenuItem extendee, string value)
        {
            extendee.Text = value;
        }

        public override void SetEnabled(ToolStripMenuItem extendee, bool value)
        {
            extendee.Enabled = value;
        }

        public override void SetVisible(ToolStripMenuItem extendee, bool value)
        {
            extendee.Visible = value;
        }

        public override void SetShortcut(ToolStripMenuItem extendee, Keys value)
        {
            // Invalid key combinations are ignored, leaving the previous ShortcutKeys, because the
            // ShortcutKeys setter throws for them.
            if (ToolStripManager.IsValidShortcut(value))
            {
                extendee.ShortcutKeys = value;
            }
        }

        public override void SetShowShortcut(ToolStripMenuItem extendee, bool value)
        {
            extendee.ShowShortcutKeys = value;
        }

        public override void SetChecked(ToolStripMenuItem extendee, bool value)
        {
            extendee.Checked = value;
        }

        public override void SetImageIndex(ToolStripMenuItem extendee, int imageIndex)
        {
            // The index refers to the owner's ImageList, which EndInit supplies.
            extendee.ImageIndex = imageIndex;
        }

        public override void EndInit(object target, ViewCommand viewCommand)
        {
            var target2 = (ToolStripMenuItem)target;
            // Only fills an empty ImageList, so an owner's own list is kept; the item's Owner must
            // already be set here.
            if (target2.Owner.ImageList == null && viewCommand.Manager != null)
            {
                target2.Owner.ImageList = viewCommand.Manager.ImageList;
            }
        }

        protected override void AddTargetHandler(object target)
        {
            // The click handler is an instance method, so the equal delegate built in
            // RemoveTargetHandler detaches it.
            base.AddTargetHandler(target);
            ((ToolStripMenuItem)target).Click += new EventHandler(ToolStripMenuItemExtender_Click);
        }

        void ToolStripMenuItemExtender_Click(object sender, EventArgs e)
        {
            var target = sender as ToolStripItem;
            // The item's Tag becomes the command parameter; the as-cast expects the sender to be a
            // ToolStripItem.
            InvokeObjectCommandWithOptionalParam(sender, target.Tag);
        }

        protected override void RemoveTargetHandler(object target)
        {
            base.RemoveTargetHandler(target);
            ((ToolStripMenuItem)target).Click -= new EventHandler(ToolStripMenuItemExtender_Click);
        }
    }
}
