using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons.QuickAccessToolbar;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// The quick access toolbar: a strip of compact items above or below the ribbon or in its tab
    /// row. Groups put on it show as buttons that open the group.
    /// </summary>
    [Designer("GalroNix.Windows.Forms.Ribbons.Design.RibbonQuickAccessToolbarDesigner")]
    public class RibbonQuickAccessToolbar : RibbonItem, IContainsSelectableRibbonItems, IContainsRibbonComponents
    {
        private const int ItemSpacing = 1;

        private readonly RibbonQuickAccessToolbarItemCollection _items;
        private RibbonQuickAccessToolbarPosition _position = RibbonQuickAccessToolbarPosition.Top;
        private QuickAccessToolbarDropDownItemsDesigner _designer;

        internal RibbonQuickAccessToolbar(Ribbon owner)
        {
            SetOwner(owner);
            _items = new RibbonQuickAccessToolbarItemCollection(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RibbonQuickAccessToolbarItemCollection Items
        {
            get { return _items; }
        }

        [DefaultValue(RibbonQuickAccessToolbarPosition.Top)]
        public RibbonQuickAccessToolbarPosition Position
        {
            get { return _position; }
            set
            {
                if (_position == value)
                    return;
                _position = value;
                if (Owner != null)
                    Owner.RefreshLayout();
            }
        }

        /// <summary>
        /// The context menu of the toolbar's group buttons; made on first use.
        /// </summary>
        internal QuickAccessToolbarDropDownItemsDesigner designer
        {
            get
            {
                if (_designer == null)
                    _designer = new QuickAccessToolbarDropDownItemsDesigner();
                _designer.toolbar = this;
                return _designer;
            }
        }

        internal override void SetOwner(Ribbon owner)
        {
            base.SetOwner(owner);
            if (_items != null)
                _items.SetOwner(owner);
        }

        #region Groups on the toolbar

        private RibbonGroupDropDownButton FindGroupButton(RibbonGroup group)
        {
            foreach (RibbonItem item in _items)
            {
                RibbonGroupDropDownButton button = item as RibbonGroupDropDownButton;
                if (button != null && button.TargetGroup == group)
                    return button;
            }
            return null;
        }

        public bool IsGroupVisibleOnToolbar(RibbonGroup group)
        {
            return FindGroupButton(group) != null;
        }

        /// <summary>
        /// Adds a button that opens the group to the toolbar, or removes it.
        /// </summary>
        public void SetGroupDropDownButtonVisible(RibbonGroup group, bool visible)
        {
            RibbonGroupDropDownButton button = FindGroupButton(group);
            if (visible && button == null)
            {
                button = new RibbonGroupDropDownButton();
                button.TargetGroup = group;
                button.Toolbar = this;
                button.Text = group.Text;
                button.ToolTipTitle = group.Text;
                _items.Add(button);
            }
            else if (!visible && button != null)
                _items.Remove(button);
            if (Owner != null)
                Owner.RefreshLayout();
        }

        /// <summary>
        /// Puts all the tab's groups on the toolbar, or takes them off.
        /// </summary>
        public void SetTabChildrenGroups(RibbonTab tab, bool visible)
        {
            foreach (RibbonGroup group in tab.Groups)
                SetGroupDropDownButtonVisible(group, visible);
        }

        #endregion

        #region Layout and painting

        public override Size MeasureSize(object sender, RibbonElementMeasureSizeEventArgs e)
        {
            if (_items.Count == 0)
            {
                SetLastMeasuredSize(Size.Empty);
                return Size.Empty;
            }
            Padding padding = CurrentLayout.QuickAccessToolbarPadding;
            int width = padding.Horizontal, height = 16;
            foreach (RibbonItem item in _items.VisibleElements)
            {
                item.SetSizeMode(RibbonElementSizeMode.Compact);
                Size size = item.MeasureSize(this, new RibbonElementMeasureSizeEventArgs(e.Graphics, RibbonElementSizeMode.Compact));
                width += size.Width + ItemSpacing;
                height = Math.Max(height, size.Height);
            }
            Size result = new Size(width, height + padding.Vertical);
            SetLastMeasuredSize(result);
            return result;
        }

        public override void SetBounds(Rectangle bounds)
        {
            base.SetBounds(bounds);
            int x = bounds.Left + CurrentLayout.QuickAccessToolbarPadding.Left;
            foreach (RibbonItem item in _items.VisibleElements)
            {
                Size size = item.LastMeasuredSize;
                item.SetBounds(new Rectangle(x, bounds.Top + (bounds.Height - size.Height) / 2, size.Width, size.Height));
                x += size.Width + ItemSpacing;
            }
        }

        public override void OnPaint(object sender, RibbonElementPaintEventArgs e)
        {
            if (_items.Count == 0 || Bounds.IsEmpty)
                return;
            Renderer.OnRenderRibbonQuickAccessToolbarBackground(new RibbonRenderEventArgs(Owner, e.Graphics, Bounds));
            foreach (RibbonItem item in _items.VisibleElements)
                item.OnPaint(this, new RibbonElementPaintEventArgs(item.Bounds, e.Graphics, RibbonElementSizeMode.Compact, e.Control));
        }

        #endregion

        public IEnumerable<RibbonItem> GetItems()
        {
            return _items;
        }

        public Rectangle GetContentBounds()
        {
            return Bounds;
        }

        public IEnumerable<Component> GetAllChildComponents()
        {
            return _items.ToArray();
        }
    }
}
