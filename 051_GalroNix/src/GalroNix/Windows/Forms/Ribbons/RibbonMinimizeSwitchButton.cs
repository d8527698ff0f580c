/*
 * A button that switches its owning ribbon between minimized and expanded, either on click or with
 * Ctrl+F1. Its tooltip texts and icon are chosen from the owner's current Minimized state.
 */
using System;
using System.Drawing;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// 缩小/展开Ribbon窗口按钮
    /// </summary>
    public class RibbonMinimizeSwitchButton : RibbonButton
    {
        public RibbonMinimizeSwitchButton()
        {
            this.Shortcut = System.Windows.Forms.Keys.F1 | System.Windows.Forms.Keys.Control;
        }

        public override string ToolTipTitle
        {
            get
            {
                // The tooltip title is computed from the owner's state, so this getter doesn't
                // return a value passed to the setter; with no owner there is no title.
                if (this.Owner == null) return null;
                if (Owner.Minimized)
                    return Properties.Resources.ExpandTheRibbon;
                else
                    return Properties.Resources.MinimizeTheRibbon;
            }
            set
            {
                base.ToolTipTitle = value;
            }
        }

        public override string ToolTipDescription
        {
            get
            {
                if (this.Owner == null) return null;
                if (Owner.Minimized)
                    return Properties.Resources.MinimizeSwitchButtonToolTipDescription;
                else
                    return Properties.Resources.MinimizeSwitchButtonToolTipDescriptionMinimze;
            }
            set
            {
                base.ToolTipDescription = value;
            }
        }

        /// <summary>
        /// A minimized ribbon shows the expand image and an expanded one shows the collapse image;
        /// without an owner, the collapse image is the default.
        /// </summary>
        protected override Image GetDefaultSmallImage()
        {
            if (this.Owner == null) return ResourcesCache.RibbonCollapse;

            if (this.Owner.Minimized)
                return ResourcesCache.RibbonExpand; //提供一个方块按钮
            else
                return ResourcesCache.RibbonCollapse; //三角形按钮
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Requires an Owner; the click flips Minimized on that same ribbon.
            this.Owner.Minimized = !Owner.Minimized;
        }
    }
}
