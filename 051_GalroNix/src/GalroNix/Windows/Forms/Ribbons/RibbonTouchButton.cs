/*
 * A checkable ribbon button bound to the shared TouchModeManager.Default touch-mode flag. A click
 * writes Checked to the manager, and the manager's TouchModeChanged event calls UpdateState to
 * copy the flag back, which keeps this button in step with changes made elsewhere. Tooltip text
 * describes the mode a click switches to.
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
    public class RibbonTouchButton : RibbonButton
    {
        public RibbonTouchButton()
        {
            this.Text = Resources.TouchMode;
            this.CheckOnClick = true;

            TouchModeManager.Default.TouchModeChanged += new EventHandler(Default_TouchModeChanged);

            // Reads the current mode before CheckedChanged is handled, so the initial sync does
            // not write back to the manager.
            UpdateState();

            CheckedChanged += new EventHandler(RibbonTouchButton_CheckedChanged);
        }

        void RibbonTouchButton_CheckedChanged(object sender, EventArgs e)
        {
            IsTouchMode = Checked;
        }
        void Default_TouchModeChanged(object sender, EventArgs e)
        {
            UpdateState();
        }

        public override string ToolTipTitle
        {
            // Shows the target mode: in touch mode the title offers desktop mode, and the other
            // way round.
            get { return IsTouchMode ? Resources.SwitchToDesktopMode : Resources.SwitchToTouchMode; }
            set { base.ToolTipTitle = value; }
        }

        public override string GetToolTipDescription()
        {
            return IsTouchMode ?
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
            set { TouchModeManager.Default.IsTouchMode = value; }
        }

        protected void UpdateState()
        {
            if (IsTouchMode) this.Checked = true;
            else this.Checked = false;
        }
    }
}
