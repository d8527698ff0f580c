/*
 * Shows a SuperToolTipControl as a drop-down with zero margin and padding, hosting it through a
 * SuperToolTipControlHost item; tooltip info set on the window is forwarded to that control.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    [ToolboxItem(false)]
    public class SuperToolTipWindow : ToolStripDropDown
    {
        private SuperToolTipControlHost host;
        private SuperToolTipControl contentControl;

        public SuperToolTipWindow()
        {
            // With AutoClose off, the drop-down does not close by itself on outside clicks or
            // focus loss, so code must hide it.
            this.AutoClose = false;
            this.contentControl = new SuperToolTipControl();
            this.host = new SuperToolTipControlHost(this.contentControl, "windowHost");
            this.host.Margin = this.Margin = this.host.Padding = this.Padding = new Padding(0);
            this.Items.Add(this.host);
        }

        public SuperToolTipInfo TooltipInfo
        {
            get { return this.contentControl.TooltipInfo; }
            set
            {
                if (this.Visible == false)
                {
                    this.contentControl.TooltipInfo = value;
                }
                else
                {
                    // When the window is already shown, layout is held during the change and then
                    // forced, so the drop-down resizes to fit the new content.
                    this.SuspendLayout();
                    this.contentControl.TooltipInfo = value;
                    this.ResumeLayout();
                    this.PerformLayout();
                }
            }
        }
    }
}
