/*
 * A ribbon group element that flips between expanded and collapsed each time it is clicked. It
 * always reports the drop-down size mode and always allows collapse. Setting IsExpanded to a new
 * value re-lays out the owner when the owner is a RibbonPanel, and otherwise repaints only this
 * element. When that panel has SingleExpand set, expanding one group collapses the other groups in
 * the panel. The state arrow and the default tooltip text both follow the current expanded state.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;

using GalroNix.Windows.Forms.Ribbons;

#endregion

namespace App.Groups
{
    /// <summary>Represents a collapsable RibbonGroup.</summary>
    public partial class CollapsibleGroup : ControlBase, IGroupElement
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CollapsibleGroup"/> class.
        /// </summary>
        public CollapsibleGroup()
        {
            // New groups start expanded, which matches the DefaultValue(true) attribute on
            // IsExpanded.
            isExpanded = true;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is expanded.
        /// </summary>
        /// <value>
        ///     <c>true</c> if this instance is expanded; otherwise, <c>false</c>.
        /// </value>
        [DefaultValue(true)]
        public bool IsExpanded
        {
            get
            {
                return isExpanded;
            }
            set
            {
                // Returning early on an unchanged value stops the single-expand pass from
                // recursing. A sibling that is already collapsed returns here, with no layout
                // update and no repaint.
                if (isExpanded == value) return;

                isExpanded = value;

                // Only a RibbonPanel owner gets a layout pass. Any other owner, or no owner, falls
                // through to a plain Invalidate of this element.
                if (Owner is RibbonPanel)
                {
                    RibbonPanel triggerPanel = Owner as RibbonPanel;

                    // The layout is updated before the siblings are collapsed. Each sibling that
                    // actually changes then triggers its own UpdateLayout through this same
                    // setter.
                    triggerPanel.UpdateLayout();

                    // This runs only when this group has just become expanded. Collapsing a
                    // sibling sets false, so it never re-enters this branch. Example: with A
                    // expanded and B and C collapsed, expanding B sets A to false, and C returns
                    // at the early check.
                    if(triggerPanel.SingleExpand && IsExpanded)
                        foreach (CollapsibleGroup c in triggerPanel.GetItems())
                            if(c != this) c.IsExpanded = false;
                }
                else Invalidate();
            }
        }

        #region Overrides

        protected override RibbonElementSizeMode GetElementSizeMode(RibbonElementSizeMode value)
        {
            return RibbonElementSizeMode.DropDown;
        }

        protected override bool AllowsCollapse()
        {
            return true;
        }

        protected override Image GetStateImage()
        {
            if (!IsExpanded) return ExpandIcons.ArrowDown();
            return ExpandIcons.ArrowUp();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);

            IsExpanded = !IsExpanded;
        }

        protected override bool ContainsPoint(Point point)
        {
            // Reports no point as inside this element, so hit tests that go through this override
            // never match it.
            return false;
        }

        protected override void OnPaintElement(RibbonPaintArgs e)
        {
            base.OnPaintElement(e);
        }

        public override string GetToolTipText()
        {
            string text = base.GetToolTipText();

            // A tooltip set explicitly wins. Generated text is used only when the base returns
            // null or an empty string.
            if (!String.IsNullOrEmpty(text))
                return text;

            string format;
            if (IsExpanded)
                format = GalroNix.Windows.Forms.Ribbons.Properties.Resources.CollapseTheGroup;
            else
                format = GalroNix.Windows.Forms.Ribbons.Properties.Resources.ExpandTheGroup;

            // The resource string is chosen by the current state: Collapse text while expanded,
            // Expand text while collapsed. The group's Text is passed as the single format
            // argument.
            return String.Format(format, Text);
        }

        #endregion
    }
}
