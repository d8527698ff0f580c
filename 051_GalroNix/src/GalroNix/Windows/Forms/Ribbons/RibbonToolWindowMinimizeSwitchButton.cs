/*
 * Button that collapses or expands the tool window assigned to its ToolWindow field. Tooltip texts
 * and icon are computed from the window's Collapsed state each time they are read: "Collapse" with
 * the collapse icon while expanded, "Expand" with the expand icon while collapsed. With no window
 * the tooltips are null, the icon is the collapse one, and a click does only the base click.
 */
using System;
using System.Drawing;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonToolWindowMinimizeSwitchButton : RibbonButton
    {
        public IRibbonToolWindow ToolWindow;

        public RibbonToolWindowMinimizeSwitchButton()
        {
        }

        /// <summary>
        /// A value given to the setter goes to the base but is never returned; the text always
        /// comes from the window state.
        /// </summary>
        public override string ToolTipTitle
        {
            get
            {
                if (ToolWindow == null)
                {
                    return null;
                }
                if (Minimized)
                {
                    return "Expand";
                }
                else
                {
                    return "Collapse";
                }
            }
            set
            {
                base.ToolTipTitle = value;
            }
        }

        /// <summary>
        /// False when no window is assigned.
        /// </summary>
        bool Minimized
        {
            get { return ToolWindow == null ? false : ToolWindow.Collapsed; }
        }
        public override string ToolTipDescription
        {
            get
            {
                if (ToolWindow == null)
                {
                    return null;
                }
                if (Minimized)
                {
                    return "Expand the Window.";
                }
                else
                {
                    return "Minimize the Window.";
                }
            }
            set
            {
                base.ToolTipDescription = value;
            }
        }
        protected override Image GetDefaultSmallImage()
        {
            if (ToolWindow == null)
                return ResourcesCache.RibbonCollapse;

            if (Minimized)
                return ResourcesCache.RibbonExpand;

            else
                return ResourcesCache.RibbonCollapse;
        }
        /// <summary>
        /// Flips Collapsed after the base click; the texts and icon follow because they are
        /// recomputed from that state.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (ToolWindow == null)
            {
                return;
            }
            ToolWindow.Collapsed = !ToolWindow.Collapsed;
        }
    }
}
