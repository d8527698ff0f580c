using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// A row of compact items drawn as one framed strip, like the bold/italic/underline buttons.
    /// </summary>
    [Designer("GalroNix.Windows.Forms.Ribbons.Design.RibbonItemGroupDesigner")]
    public class RibbonItemGroup : RibbonItem, IContainsSelectableRibbonItems, IContainsRibbonComponents
    {
        private readonly RibbonItemGroupItemCollection _items;

        public RibbonItemGroup()
        {
            _items = new RibbonItemGroupItemCollection(this);
        }

        public RibbonItemGroup(IEnumerable<RibbonItem> items)
            : this()
        {
            _items.AddRange(items);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RibbonItemGroupItemCollection Items
        {
            get { return _items; }
        }

        /// <summary>
        /// Whether the group's frame is drawn.
        /// </summary>
        [DefaultValue(true)]
        public bool DrawBackground { get; set; } = true;

        [Browsable(false)]
        public RibbonItem FirstItem
        {
            get
            {
                foreach (RibbonItem item in _items.VisibleElements)
                    return item;
                return null;
            }
        }

        [Browsable(false)]
        public RibbonItem LastItem
        {
            get
            {
                RibbonItem last = null;
                foreach (RibbonItem item in _items.VisibleElements)
                    last = item;
                return last;
            }
        }

        internal override void SetOwner(Ribbon owner)
        {
            base.SetOwner(owner);
            _items.SetOwner(owner);
        }

        internal override void SetOwnerTab(RibbonTab ownerTab)
        {
            base.SetOwnerTab(ownerTab);
            _items.SetOwnerTab(ownerTab);
        }

        internal override void SetSizeMode(RibbonElementSizeMode sizeMode)
        {
            base.SetSizeMode(sizeMode);
            foreach (RibbonItem item in _items)
                item.SetSizeMode(RibbonElementSizeMode.Compact);
        }

        public override Size MeasureSize(object sender, RibbonElementMeasureSizeEventArgs e)
        {
            int width = 0, height = 16;
            foreach (RibbonItem item in _items.VisibleElements)
            {
                Size size = item.MeasureSize(this, new RibbonElementMeasureSizeEventArgs(e.Graphics, RibbonElementSizeMode.Compact));
                width += size.Width + 1;
                height = System.Math.Max(height, size.Height);
            }
            Size result = new Size(width + 1, height);
            SetLastMeasuredSize(result);
            return result;
        }

        public override void SetBounds(Rectangle bounds)
        {
            base.SetBounds(bounds);
            int x = bounds.Left + 1;
            foreach (RibbonItem item in _items.VisibleElements)
            {
                item.SetBounds(new Rectangle(x, bounds.Top, item.LastMeasuredSize.Width, bounds.Height));
                x = item.Bounds.Right + 1;
            }
        }

        public override void OnPaint(object sender, RibbonElementPaintEventArgs e)
        {
            RibbonItemRenderEventArgs args = new RibbonItemRenderEventArgs(Owner, e.Graphics, e.Clip, this);
            RibbonProfessionalRenderer renderer = Renderer as RibbonProfessionalRenderer;
            if (DrawBackground)
                Renderer.OnRenderRibbonItem(args);
            foreach (RibbonItem item in _items.VisibleElements)
                item.OnPaint(this, new RibbonElementPaintEventArgs(item.Bounds, e.Graphics, RibbonElementSizeMode.Compact, e.Control));
            if (DrawBackground && renderer != null)
                renderer.DrawItemGroupBorder(args, this);
        }

        public override void SetChildrenCanvas(Control canvas)
        {
            foreach (RibbonItem item in _items)
                item.SetCanvas(canvas);
        }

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
