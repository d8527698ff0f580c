/*
 * Applies view-command state to a WinForms ButtonBase and routes the button's Click to
 * InvokeObjectCommandHandler. Binding copies the caption only when CaptionEnabled is set. It sets
 * the tooltip only outside design mode and when TooltipEnabled is set. It borrows the command
 * manager's ImageList only for a button that has none. All instances share one static ToolTip.
 */
using FoundationLibrary;
using System.Windows.Forms;

namespace GalroNix.Windows.Input
{
    public class ButtonBaseExtender : GenericVisualCommandBinderBase<ButtonBase>
    {
        /// <summary>
        /// A single ToolTip serves every button of every extender, keyed by the button.
        /// </summary>
        internal static ToolTip _Tooltip = new ToolTip();

        public override void SetCaption(ButtonBase extendee, string value)
        {
            extendee.Text = value;
        }

        public override void SetEnabled(ButtonBase extendee, bool value)
        {
            extendee.Enabled = value;
        }

        public override void SetVisible(ButtonBase extendee, bool value)
        {
            extendee.Visible = value;
        }

        public override void SetTooltip(ButtonBase extendee, string value)
        {
            _Tooltip.SetToolTip(extendee, value);
        }

        public override void SetImageIndex(ButtonBase extendee, int imageIndex)
        {
            extendee.ImageIndex = imageIndex;
        }

        protected override void DoBindViewCommand(ButtonBase btnTarget, ViewCommand viewCommand)
        {
            if (viewCommand.CaptionEnabled)
            {
                btnTarget.Text = viewCommand.Caption;    
            }
            btnTarget.Enabled = viewCommand.Enabled;
            btnTarget.Visible = viewCommand.Visible;
            btnTarget.ImageIndex = viewCommand.ImageIndex;
            // An ImageList already on the button is kept.
            if (btnTarget.ImageList == null && viewCommand.Manager != null)
            {
                btnTarget.ImageList = viewCommand.Manager.ImageList;
            }
            if (!DesignMode && viewCommand.TooltipEnabled) {
                _Tooltip.SetToolTip(btnTarget, viewCommand.Tooltip);
            }
        }

        protected override void DoUnBindViewCommand(ButtonBase btnTarget, ViewCommand viewCommand)
        {
            // A button without a Site returns here, so its tooltip stays set after unbinding.
            if (btnTarget.Site == null) {
                return;
            }
            if (!btnTarget.Site.DesignMode) {
                // An empty string removes the button's tooltip text.
                _Tooltip.SetToolTip(btnTarget, "");
            }
        }

        /// <summary>
        /// Repeats the ImageList fallback from binding, so the manager's images still apply after
        /// initialization.
        /// </summary>
        public override void EndInit(ButtonBase btnTarget, ViewCommand viewCommand)
        {
            if (btnTarget.ImageList == null && viewCommand.Manager != null)
            {
                btnTarget.ImageList = viewCommand.Manager.ImageList;
            }
        }

        /// <summary>
        /// A target that is not a Control throws on this cast.
        /// </summary>
        protected override void AddTargetHandler(object target)
        {
            ((Control)target).Click += InvokeObjectCommandHandler;
        }

        protected override void RemoveTargetHandler(object target)
        {
            ((Control)target).Click -= InvokeObjectCommandHandler;
        }
    }
}
