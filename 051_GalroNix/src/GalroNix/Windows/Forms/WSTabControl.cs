/*
 * Tab control with white page backgrounds and a touch mode. ControlTouchModeManager owns the
 * TouchMode and AutoTouchMode values and calls ApplyTouchMode, which enlarges or restores the tab
 * strip height. Pages are painted white when the control is created, when a tab is selected and
 * when the control becomes visible. Added pages take the control's own BackColor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using GalroNix.Windows;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// 表示支持触摸模式、页面背景为白色的 TabControl。
    /// </summary>
    public class WSTabControl : WTabControl, ISupportTouchMode
    {
        private ControlTouchModeManager touchModeManager;
        /// <summary>
        /// Holds the tab height from before touch mode raised it. Zero means no height has been
        /// recorded yet.
        /// </summary>
        int originalItemHeight;
        /// <summary>
        /// 初始化 WSTabControl 的新实例。
        /// </summary>
        public WSTabControl()
        {
            InitTouchModeManager();
            this.BackColor = System.Drawing.Color.White;
        }

        private void InitTouchModeManager()
        {
            touchModeManager = new ControlTouchModeManager(this, ApplyTouchMode, true);
        }

        /// <summary>
        /// 获取或设置是否启用触摸模式。
        /// </summary>
        [DefaultValue(false)]
        public bool TouchMode
        {
            get { return touchModeManager.TouchMode; }
            set { touchModeManager.TouchMode = value; }
        }
        /// <summary>
        /// 获取或设置是否启用自动触摸模式。
        /// </summary>
        [DefaultValue(true)]
        public bool AutoTouchMode
        {
            get { return touchModeManager.AutoTouchMode; }
            set { touchModeManager.AutoTouchMode = value; }
        }

        private void ApplyTouchMode()
        {
            if (TouchMode)
            {
                Size size = this.ItemSize;
                // Example: a height of 22 is saved and raised to 30, while a height of 40 is saved
                // and kept at 40.
                originalItemHeight = size.Height;
                size.Height = Math.Max(size.Height, 30);
                this.ItemSize = size;
            }
            else if (originalItemHeight > 0)
            {
                // This runs only after touch mode has recorded a height. Before that, turning
                // touch mode off leaves ItemSize untouched.
                Size size = this.ItemSize;
                size.Height = originalItemHeight;
                this.ItemSize = size;
            }
        }

        /// <summary>
        /// 选中时触发的方法。
        /// </summary>
        /// <param name="e">包含事件数据的 System.Windows.Forms.TabControlEventArgs。</param>
        protected override void OnSelected(TabControlEventArgs e)
        {
            base.OnSelected(e);
            // A null page can arrive in the event arguments, for example when no tab is left to
            // select, so only non-null pages are recoloured.
            if (e.TabPage != null)
                e.TabPage.BackColor = System.Drawing.Color.White;
        }
        /// <summary>
        /// VisibleChanged 时触发的方法。
        /// </summary>
        /// <param name="e">包含事件数据的 System.EventArgs。</param>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                foreach (TabPage page in TabPages)
                    page.BackColor = System.Drawing.Color.White;
            }
        }
        /// <summary>
        /// 添加 TabPage 时触发的方法。
        /// </summary>
        /// <param name="e">包含事件数据的 System.Windows.Forms.ControlEventArgs。</param>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            Control ctl = e.Control;
            // Only TabPage children are recoloured, and they take this control's BackColor rather
            // than a fixed white.
            if (ctl is TabPage)
                ctl.BackColor = this.BackColor;
        }
    }
}
