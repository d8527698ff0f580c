/*
 * The application-menu version of the top-most toggle: a checkable entry whose CheckedChanged
 * handler writes its checked state to the hosting form's TopMost, with tooltip text that reflects
 * what a click will do. The form is reached through the owning ribbon; without one, the entry
 * reads as unchecked and ignores changes.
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
    public class RibbonTopMostMenuItem : RibbonApplicationMenuItem
    {
        public RibbonTopMostMenuItem()
        {
            this.Text = Resources.TopMost;
            this.CheckOnClick = true;

            // Synced before the CheckedChanged handler is attached, so setting Checked here does
            // not touch the form.
            UpdateState();

            CheckedChanged += new EventHandler(RibbonTopMostButton_CheckedChanged);

            this.SmallImage = Resources.KeepOnTop_32;
        }

        void RibbonTopMostButton_CheckedChanged(object sender, EventArgs e)
        {
            IsTopMostMode = Checked;
        }
        void Default_TopMostModeChanged(object sender, EventArgs e)
        {
            UpdateState();
        }

        public override string ToolTipTitle
        {
            // Title and description both show the opposite of the current state, because they
            // describe the effect of a click.
            get { return IsTopMostMode ? Resources.TurnOffTopMostToolTipTitle : Resources.TurnOnTopMostToolTipTitle; }
            set { base.ToolTipTitle = value; }
        }

        public override string GetToolTipDescription()
        {
            return IsTopMostMode ?
                  Resources.TurnOffTopmostToolTipDescription
                : Resources.TurnOnTopmostToolTipDescription;
        }

        protected override System.Drawing.Image GetDefaultSmallImage()
        {
            return Resources.KeepOnTop_16;
        }

        protected override System.Drawing.Image GetDefaultImage()
        {
            return Resources.KeepOnTop_32;
        }

        public System.Windows.Forms.Form ParentForm
        {
            get
            {
                if (Owner == null) return null;
                // Looked up on each access through the owning ribbon's FindForm.
                return Owner.FindForm();
            }
        }
        public bool IsTopMostMode
        {
            get
            {
                Form form = ParentForm;
                if (form == null) return false;
                else return form.TopMost;
            }
            set
            {
                Form form = ParentForm;
                // While there is no form yet, a new value is discarded rather than stored.
                if (form == null) return;
                else form.TopMost = value;
            }
        }

        protected void UpdateState()
        {
            if (IsTopMostMode) this.Checked = true;
            else this.Checked = false;
        }
    }
}
