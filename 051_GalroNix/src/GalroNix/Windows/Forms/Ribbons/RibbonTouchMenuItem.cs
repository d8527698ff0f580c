/*
 * The application-menu version of the touch-mode toggle, driven by the shared
 * TouchModeManager.Default. Its CheckedChanged handler writes the checked state to the manager,
 * and the manager's TouchModeChanged event re-runs UpdateState so the checkmark follows changes
 * from any source. IsTouchMode is read-only here; writes go straight to the manager.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Design;
using GalroNix.Windows;
using GalroNix.Framework;
using GalroNix.Windows.Forms.Ribbons.Properties;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonTouchMenuItem : RibbonApplicationMenuItem
    {
        public RibbonTouchMenuItem()
        {
            this.Text = Resources.TouchMode;
            this.CheckOnClick = true;

            TouchModeManager.Default.TouchModeChanged += new EventHandler(Default_TouchModeChanged);

            // Done before the CheckedChanged handler is attached, so the initial sync is not
            // echoed back to the manager.
            UpdateState();

            CheckedChanged += new EventHandler(RibbonTouchButton_CheckedChanged);

            this.SmallImage = Resources.Touch_32;
        }

        void RibbonTouchButton_CheckedChanged(object sender, EventArgs e)
        {
            TouchModeManager.Default.IsTouchMode = Checked;
        }
        void Default_TouchModeChanged(object sender, EventArgs e)
        {
            UpdateState();
        }

        public override string ToolTipTitle
        {
            // Title and description name the mode a click switches to, and both read the manager's
            // flag on every call.
            get { return TouchModeManager.Default.IsTouchMode ? Resources.SwitchToDesktopMode : Resources.SwitchToTouchMode; }
            set { base.ToolTipTitle = value; }
        }

        public override string GetToolTipDescription()
        {
            return TouchModeManager.Default.IsTouchMode ?
                  Resources.DesktopModeToolTipDescription
                : Resources.TouchModeToolTipDescription;
        }

        protected override System.Drawing.Image GetDefaultSmallImage()
        {
            return Resources.Touch_16;
        }

        protected override System.Drawing.Image GetDefaultImage()
        {
            return Resources.Touch_32;
        }

        public bool IsTouchMode
        {
            get { return TouchModeManager.Default.IsTouchMode; }
        }

        protected void UpdateState()
        {
            if (IsTouchMode) this.Checked = true;
            else this.Checked = false;
        }
    }
}
