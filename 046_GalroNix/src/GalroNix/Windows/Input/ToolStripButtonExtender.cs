/*
 * Two binders push ViewCommand state onto WinForms buttons and route clicks back to commands.
 * ToolStripButtonExtender sets typed ToolStripButton properties. When a button is added as a
 * target, it subscribes to the button's Click and invokes the command with the item's Tag as
 * parameter. ToolbarButtonExtender does the same for ToolBarButton through object casts.
 * DoBindViewCommand copies caption, enabled, visible, tooltip and image index from the
 * ViewCommand, then hooks the parent toolbar's ButtonClick to the command manager. EndInit repeats
 * that hookup, and DoUnBindViewCommand removes it.
 */
using System;
using System.Windows.Forms;
using GalroNix.Framework.ComponentModel;
using GalroNix.Framework.Collections;
using GalroNix.Windows.Input;
using GalroNix.Services.ProgressManagement;

namespace  GalroNix.Windows.Input
{    
    public class ToolStripButtonExtender : GenericVisualCommandBinderBase<ToolStripButton>
    {
        public override void SetCaption(ToolStripButton btn, string value)
        {
             btn.Text = value;
        }
        public override void SetEnabled(ToolStripButton btn, bool value)
        {
            btn.Enabled =  value;
        }
        public override void SetVisible(ToolStripButton btn, bool value)
        {
             btn.Visible = value;
        }
        public override void SetTooltip(ToolStripButton btn, string value)
        {
             btn.ToolTipText = value;
        }
        public override void SetImageIndex(ToolStripButton btn, int imageIndex)
        {
             btn.ImageIndex = imageIndex;
        }
        public override void SetChecked(ToolStripButton btn, bool value)
        {
            btn.Checked = value;
        }
        /// <summary>
        /// Gives the owning strip the manager's ImageList when the strip has none, then hooks the
        /// strip's ItemClicked to the manager. It does nothing while the button has no owner.
        /// </summary>
        private void BindEvent(ToolStripButton btn, ViewCommand viewCommand)
        {
            if (btn.Owner == null)
            {
                return;
            }
            if (btn.Owner.ImageList == null && viewCommand.Manager != null)
            {
                btn.Owner.ImageList = viewCommand.Manager.ImageList;
            }
            // Removing before adding keeps a single subscription, however often this runs for
            // buttons on the same strip.
            btn.Owner.ItemClicked -= viewCommand.Manager.DoToolStripExecute;
            btn.Owner.ItemClicked += viewCommand.Manager.DoToolStripExecute;
        }
        protected override void AddTargetHandler(object target)
        {
            base.AddTargetHandler(target);
            ToolStripButton btn = target as ToolStripButton;
            // Remove-then-add means adding the same button twice still gives one click invocation.
            btn.Click -= this.button_Click;
            btn.Click += this.button_Click;
        }
        void button_Click(object sender, EventArgs e)
        {
            ToolStripItem item = sender as ToolStripItem;
            // The clicked item's Tag is passed as the optional command parameter.
            InvokeObjectCommandWithOptionalParam(sender, item.Tag);
        }
        protected override void RemoveTargetHandler(object target)
        {
            base.RemoveTargetHandler(target);
            ToolStripButton btn = target as ToolStripButton;

            btn.Click -= this.button_Click;
        }

        /// <summary>
        /// Removing before adding means repeated calls with the same handler don't add extra
        /// subscriptions.
        /// </summary>
        public static void RegisterItemClick(ToolStrip toolstrip, ToolStripItemClickedEventHandler handler)
        {
            toolstrip.ItemClicked -=handler;
            toolstrip.ItemClicked += handler;
        }
    }
    public class ToolbarButtonExtender : ViewCommandBinderBase
    {
        public override void SetCaption(object extendee, string value)
        {
            ToolBarButton btn = (ToolBarButton)extendee;
            btn.Text = value;
        }
        public override void SetEnabled(object extendee, bool value)
        {
            ToolBarButton btn = (ToolBarButton)extendee;
            btn.Enabled = value;
        }
        public override void SetVisible(object extendee, bool value)
        {
            ToolBarButton btn = (ToolBarButton)extendee;
            btn.Visible = value;
        }
        public override void SetTooltip(object extendee, string value)
        {
            ToolBarButton btn = (ToolBarButton)extendee;
            btn.ToolTipText = value;
        }
        public override void SetImageIndex(object extendee, int imageIndex)
        {
            ToolBarButton btn = (ToolBarButton)extendee;
            btn.ImageIndex = imageIndex;
        }
        protected override void DoBindViewCommand(object target, ViewCommand viewCommand)
        {
            ToolBarButton btn = (ToolBarButton)target;
            // Caption is copied only when both CaptionEnabled and ShowToolBarButtonCaption are
            // true; otherwise the button keeps its current Text.
            if (viewCommand.CaptionEnabled)
            {
                if (viewCommand.ShowToolBarButtonCaption)
                {
                    btn.Text = viewCommand.Caption;
                }
            }
            btn.Enabled = viewCommand.Enabled;
            btn.Visible = viewCommand.Visible;
            btn.ToolTipText = viewCommand.Tooltip;
            btn.ImageIndex = viewCommand.ImageIndex;
            // Hooking is skipped while the button has no parent toolbar; EndInit calls BindEvent
            // again for that case.
            BindEvent(btn, viewCommand);
        }
        protected override void DoUnBindViewCommand(object target, ViewCommand viewCommand)
        {
            ToolBarButton btn = (ToolBarButton)target;
            // A button not on a toolbar has nothing to detach. The properties copied during
            // binding are left as they are in every case.
            if (btn.Parent == null)
            {
                return;
            }    
            btn.Parent.ButtonClick -= viewCommand.Manager.DoToolbarExecute;
        }
        public override void EndInit(object target, ViewCommand viewCommand)
        {
            ToolBarButton btn = (ToolBarButton)target;
            BindEvent(btn, viewCommand);
        }
        private void BindEvent(ToolBarButton btn, ViewCommand viewCommand)
        {
            if (btn.Parent == null)
            {
                return;
            }
            // The manager's ImageList is applied only when the toolbar has none, so a toolbar's
            // own list is kept.
            if (btn.Parent.ImageList == null && viewCommand.Manager != null)
            {
                btn.Parent.ImageList = viewCommand.Manager.ImageList;
            }
            // Remove-then-add keeps one manager subscription per toolbar even when several of its
            // buttons are bound.
            btn.Parent.ButtonClick -= viewCommand.Manager.DoToolbarExecute;
            btn.Parent.ButtonClick += viewCommand.Manager.DoToolbarExecute;
        }
        protected override void AddTargetHandler(object target)
        {
            base.AddTargetHandler(target);
            ToolBarButton btn = (ToolBarButton)target;
            // Parent is dereferenced without a check, so the button must already be on a toolbar
            // when it is added as a target.
            btn.Parent.ButtonClick -= this.Parent_ButtonClick;
            btn.Parent.ButtonClick += this.Parent_ButtonClick;
        }
        protected override void RemoveTargetHandler(object target)
        {
            base.RemoveTargetHandler(target);
            ToolBarButton btn = (ToolBarButton)target;
            btn.Parent.ButtonClick -= this.Parent_ButtonClick;
        }
        void Parent_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            // ButtonClick fires for whichever button on the toolbar was clicked, and that button
            // (e.Button) is passed on.
            InvokeObjectCommand(e.Button);
        }
    }
}
