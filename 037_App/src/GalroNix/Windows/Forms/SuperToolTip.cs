using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// Shows a SuperToolTipInfo (title, description, image) beside a tool strip item while the
    /// pointer rests on it.
    /// </summary>
    public class SuperToolTip : Component
    {
        private readonly Dictionary<ToolStripItem, SuperToolTipInfo> infos = new Dictionary<ToolStripItem, SuperToolTipInfo>();
        private SuperToolTipWindow window;

        public void SetSuperToolTip(ToolStripItem item, SuperToolTipInfo info)
        {
            if (item == null)
            {
                return;
            }
            if (!this.infos.ContainsKey(item))
            {
                item.AutoToolTip = false;
                item.ToolTipText = null;
                item.MouseHover += OnItemMouseHover;
                item.MouseLeave += OnItemMouseLeave;
            }
            this.infos[item] = info;
        }

        private void OnItemMouseHover(object sender, EventArgs e)
        {
            ToolStripItem item = (ToolStripItem)sender;
            if (item.Owner == null)
            {
                return;
            }
            if (this.window == null)
            {
                this.window = new SuperToolTipWindow();
            }
            this.window.TooltipInfo = this.infos[item];
            this.window.Show(item.Owner, item.Bounds.Left, item.Bounds.Top - this.window.Height);
        }

        private void OnItemMouseLeave(object sender, EventArgs e)
        {
            if (this.window != null)
            {
                this.window.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.window != null)
            {
                this.window.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Lets the ribbon's style follow a tool bar control (a zoom bar in a status strip).
    /// </summary>
    public class ToolbarLayoutItem : ZoomTrackBarStyleable
    {
        public ToolbarLayoutItem(ZoomTrackBar target)
            : base(target)
        {
        }
    }
}
