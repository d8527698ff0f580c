/*
 * A button that acts as a group separator with an expanded or collapsed state; clicking it flips
 * IsExpanded, and its icon and default tooltip follow that state. When its owner is a
 * RibbonGallery, a change forces the gallery to lay out again. With the gallery's AutoCollapse on,
 * expanding one separator collapses every other separator in that gallery. Outside a gallery, the
 * button only repaints itself.
 */
using System;
using System.Drawing;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// 伸降按钮
    /// </summary>
    public class RibbonExpandSeparator : RibbonButton, IRibbonSeparator
    {
        private bool m_IsExpanded = true;

        public RibbonExpandSeparator()
        {
            
        }

        /// <summary>
        /// Whatever size the layout asks for, this button is always measured at DropDown size.
        /// </summary>
        protected override RibbonElementSizeMode GetNearestSize(RibbonElementSizeMode sizeMode)
        {
            return RibbonElementSizeMode.DropDown;
        }

        /// <summary>
        /// 获取或设置当前分组是否展开
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool IsExpanded
        {
            get { return m_IsExpanded; }
            set
            {
                // The early return on no change also ends the cascade below: collapsing a sibling
                // that is already collapsed does nothing.
                if (m_IsExpanded == value)
                    return;

                m_IsExpanded = value;
                if (OwnerItem is RibbonGallery)
                {
                    var gallery = OwnerItem as RibbonGallery;
                    gallery.InvalidateLayout();

                    if (gallery.AutoCollapse)
                    {
                        // Only expanding cascades. For example, with separators A, B and C and A
                        // open, expanding B sets A and C to false; those nested sets collapse, so
                        // they never re-enter this branch.
                        if (IsExpanded)
                            foreach (RibbonExpandSeparator separator in gallery.ExpandSeparators)
                            {
                                if (separator != this)
                                    separator.IsExpanded = false;
                            }
                    }
                }
                else
                {
                    Invalidate();
                }
            }
        }

        protected override bool NeedSmallImage
        {
            get
            {
                return true;
            }
        }

        protected override System.Drawing.Image GetDefaultSmallImage()
        {
            // A collapsed separator shows the expand image and an expanded one shows the collapse
            // image, so the icon names the action a click will perform.
            if (!IsExpanded)
                return ResourcesCache.RibbonExpand;
            else
                return ResourcesCache.RibbonCollapse;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            //执行伸降操作
            this.IsExpanded = !this.IsExpanded;
        }

        /// <summary>
        /// Clicking it never closes the drop-down it sits in, so groups can be toggled while the
        /// list stays open.
        /// </summary>
        protected override bool ClosesDropDownAt(Point p)
        {
            return false;
        }

        protected override void OnPaintText(RibbonElementPaintEventArgs e)
        {
            base.OnPaintText(e);
        }

        public override string GetToolTipDescription()
        {
            var result = base.GetToolTipDescription();
            // An explicitly set description wins; only when that is empty is a description built
            // from the state.
            if (!string.IsNullOrEmpty(result))
                return result;

            string desp;
            if (IsExpanded)
                desp = Properties.Resources.CollapseTheGroup;
            else
                desp = Properties.Resources.ExpandTheGroup;

            // The chosen resource string is used as a format with the button's Text as its
            // argument.
            return string.Format(desp, this.Text);
        }
    }
}
