using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// Items of a group, toolbar, drop-down or gallery. Each inserted item gets the collection's
    /// ribbon, tab, group and owner item.
    /// </summary>
    [Editor("GalroNix.Windows.Forms.Ribbons.Design.RibbonItemCollectionEditor", typeof(UITypeEditor))]
    public class RibbonItemCollection : RibbonElementCollectionBase<RibbonItem>
    {
        private Ribbon _owner;
        private RibbonTab _ownerTab;
        private RibbonGroup _ownerGroup;
        private RibbonItem _ownerItem;

        public RibbonItemCollection()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Ribbon Owner
        {
            get { return _owner; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RibbonTab OwnerTab
        {
            get { return _ownerTab; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RibbonGroup OwnerGroup
        {
            get { return _ownerGroup; }
        }

        internal void SetOwner(Ribbon owner)
        {
            _owner = owner;
            foreach (RibbonItem item in this)
                item.SetOwner(owner);
        }

        internal void SetOwnerTab(RibbonTab tab)
        {
            _ownerTab = tab;
            foreach (RibbonItem item in this)
                item.SetOwnerTab(tab);
        }

        internal void SetOwnerGroup(RibbonGroup group)
        {
            _ownerGroup = group;
            foreach (RibbonItem item in this)
                item.SetOwnerGroup(group);
        }

        internal void SetOwnerItem(RibbonItem item)
        {
            _ownerItem = item;
            foreach (RibbonItem child in this)
                child.SetOwnerItem(item);
        }

        protected override void OnInsertComplete(RibbonItem item)
        {
            base.OnInsertComplete(item);
            item.SetOwner(_owner);
            item.SetOwnerTab(_ownerTab);
            if (_ownerGroup != null)
            {
                item.SetOwnerGroup(_ownerGroup);
                // An item added after the group took its size mode gets that mode at the next layout.
                _ownerGroup.InvalidateSizeMode();
            }
            if (_ownerItem != null)
                item.SetOwnerItem(_ownerItem);
        }

        /// <summary>
        /// Moves the visible items as one block so that it is centred in the rectangle.
        /// </summary>
        internal void CenterItemsInto(Rectangle rectangle)
        {
            List<RibbonItem> items = new List<RibbonItem>(VisibleElements);
            CenterItemsVerticallyInto(items, rectangle);
            CenterItemsHorizontallyInto(items, rectangle);
        }

        /// <summary>
        /// Moves the items up or down by one offset so that their common height is centred in the
        /// rectangle: items spanning 10..40 in a rectangle 0..70 move down by 15.
        /// </summary>
        internal void CenterItemsVerticallyInto(List<RibbonItem> items, Rectangle rectangle)
        {
            if (items.Count == 0)
                return;
            int top = int.MaxValue, bottom = int.MinValue;
            foreach (RibbonItem item in items)
            {
                top = System.Math.Min(top, item.Bounds.Top);
                bottom = System.Math.Max(bottom, item.Bounds.Bottom);
            }
            int offset = rectangle.Top + (rectangle.Height - (bottom - top)) / 2 - top;
            if (offset == 0)
                return;
            foreach (RibbonItem item in items)
            {
                Rectangle r = item.Bounds;
                r.Y += offset;
                item.SetBounds(r);
            }
        }

        internal void CenterItemsHorizontallyInto(List<RibbonItem> items, Rectangle rectangle)
        {
            if (items.Count == 0)
                return;
            int left = int.MaxValue, right = int.MinValue;
            foreach (RibbonItem item in items)
            {
                left = System.Math.Min(left, item.Bounds.Left);
                right = System.Math.Max(right, item.Bounds.Right);
            }
            int offset = rectangle.Left + (rectangle.Width - (right - left)) / 2 - left;
            // Only moves right: a block wider than the rectangle stays where layout put it.
            if (offset <= 0)
                return;
            foreach (RibbonItem item in items)
            {
                Rectangle r = item.Bounds;
                r.X += offset;
                item.SetBounds(r);
            }
        }
    }
}
