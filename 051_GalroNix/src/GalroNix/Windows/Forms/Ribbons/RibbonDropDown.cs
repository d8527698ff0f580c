using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Framework.Collections;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// The menu a button opens: its items stacked as rows of the widest item's width, with a bar
    /// for their images at the left.
    /// </summary>
    [ToolboxItem(false)]
    [Designer("GalroNix.Windows.Forms.Ribbons.Design.RibbonPopupDesigner")]
    public class RibbonDropDown : RibbonItemsDropDown, IRibbonMouseSensorCanvas, IRibbonDropDown, IElementLayoutContainer
    {
        private static readonly Padding ItemsMargin = new Padding(1);
        private const int MinimumWidth = 100;

        private readonly IEnumerable<RibbonItem> _items;
        private readonly RibbonItem _parentItem;
        private readonly RibbonMouseSensor _sensor;
        private Ribbon _ownerRibbon;

        public RibbonDropDown(RibbonItem parentItem, IEnumerable<RibbonItem> items, Ribbon ownerRibbon)
        {
            _parentItem = parentItem;
            _items = items;
            _ownerRibbon = ownerRibbon;
            DrawIconsBar = true;
            _sensor = new RibbonMouseSensor(this, ownerRibbon, items);
        }

        [Browsable(false)]
        public IEnumerable<RibbonItem> Items
        {
            get { return _items; }
        }

        [Browsable(false)]
        public Ribbon OwnerRibbon
        {
            get { return _ownerRibbon; }
            set { _ownerRibbon = value; }
        }

        public RibbonMouseSensor Sensor
        {
            get { return _sensor; }
        }

        /// <summary>
        /// A click on an item closes this drop-down only, not the popups it was opened from.
        /// </summary>
        [DefaultValue(false)]
        public bool CloseSelfOnlyOnItemClick { get; set; }

        public bool DrawIconsBar { get; set; }

        public bool ShowSizingGrip { get; set; }

        public int SizingGripHeight
        {
            get { return ShowSizingGrip ? 12 : 0; }
        }

        public bool IsLargeMode
        {
            get { return false; }
        }

        public int BorderRoundness
        {
            get { return 0; }
        }

        Size IRibbonDropDown.Size
        {
            get { return Size; }
        }

        public override IEnumerable<RibbonItem> VisibleElements
        {
            get { return EnumerableUtility.Select<RibbonItem>(_items, p => p.Visible); }
        }

        private RibbonRenderer Renderer
        {
            get { return _ownerRibbon != null ? _ownerRibbon.Renderer : RibbonLayoutManager.DefaultRenderer; }
        }

        /// <summary>
        /// Puts the items on this drop-down in drop-down mode and sizes it to them.
        /// </summary>
        public void UpdateAll()
        {
            int width = MinimumWidth;
            List<RibbonItem> visible = new List<RibbonItem>(VisibleElements);
            using (Graphics g = CreateGraphics())
            {
                foreach (RibbonItem item in _items)
                {
                    item.SetOwner(_ownerRibbon);
                    item.SetSizeMode(RibbonElementSizeMode.DropDown);
                    item.SetCanvas(this);
                }
                foreach (RibbonItem item in visible)
                {
                    Size size = item.MeasureSize(this, new RibbonElementMeasureSizeEventArgs(g, RibbonElementSizeMode.DropDown));
                    width = Math.Max(width, size.Width);
                }
            }
            int y = ItemsMargin.Top;
            foreach (RibbonItem item in visible)
            {
                item.SetBounds(new Rectangle(ItemsMargin.Left, y, width, item.LastMeasuredSize.Height));
                y += item.LastMeasuredSize.Height;
            }
            Size = new Size(width + ItemsMargin.Horizontal, Math.Max(y, 8) + ItemsMargin.Bottom + SizingGripHeight);
        }

        void IElementLayoutContainer.InvalidateLayout(RibbonElement item)
        {
            if (IsOpened)
            {
                UpdateAll();
                if (WrappedDropDown != null)
                    WrappedDropDown.Size = Size;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Renderer.OnRenderDropDownBackground(new RibbonCanvasEventArgs(_ownerRibbon, e.Graphics, ClientRectangle, this, _parentItem));
            foreach (RibbonItem item in VisibleElements)
            {
                if (e.ClipRectangle.IntersectsWith(item.Bounds))
                    item.OnPaint(this, new RibbonElementPaintEventArgs(item.Bounds, e.Graphics, RibbonElementSizeMode.DropDown, this));
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            _sensor.Reset();
            base.OnClosed(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _sensor.Dispose();
            base.Dispose(disposing);
        }
    }
}
