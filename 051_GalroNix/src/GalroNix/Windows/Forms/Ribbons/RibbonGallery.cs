using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// A gallery: its items as a grid of buttons. On a large group it shows the rows that fit, with
    /// buttons to scroll and to open the whole list; smaller, it is a button that opens the list.
    /// In a drop-down it shows every item. Expand separators among the items divide them into
    /// groups that can be collapsed or filtered.
    /// </summary>
    [Designer("GalroNix.Windows.Forms.Ribbons.Design.RibbonGalleryDesigner")]
    public class RibbonGallery : RibbonItem, IContainsSelectableRibbonItems, IScrollableRibbonItem, IContainsRibbonComponents, IDropDownRibbonItem
    {
        private const int ScrollBarWidth = 13;

        private readonly RibbonGalleryItemCollection _items;
        private readonly RibbonItemCollection _dropDownItems;
        private RibbonElementSizeMode _buttonsSizeMode = RibbonElementSizeMode.Large;
        private Size _itemsSizeInDropDownMode = new Size(7, 5);
        private Rectangle _contentBounds;
        private Rectangle _buttonUpBounds, _buttonDownBounds, _buttonDropDownBounds;
        private bool _buttonUpSelected, _buttonDownSelected, _buttonDropDownSelected;
        private int _scrollOffset;
        private int _contentHeight;
        private string _filter;
        private RibbonDropDown _dropDown;
        private GalleryDropDownView _dropDownView;
        private bool _dropDownVisible;

        /// <summary>
        /// Size of the list with all its items in drop-down mode.
        /// </summary>
        internal Rectangle fullContentBounds;

        public RibbonGallery()
        {
            _items = new RibbonGalleryItemCollection(this);
            _dropDownItems = new RibbonItemCollection();
            _dropDownItems.SetOwnerItem(this);
            ContentMargin = new Padding(2);
        }

        #region Properties

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RibbonGalleryItemCollection Items
        {
            get { return _items; }
        }

        /// <summary>
        /// Items shown under the list in its drop-down.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RibbonItemCollection DropDownItems
        {
            get { return _dropDownItems; }
        }

        /// <summary>
        /// The size mode of the items on a group.
        /// </summary>
        [DefaultValue(RibbonElementSizeMode.Large)]
        public RibbonElementSizeMode ButtonsSizeMode
        {
            get { return _buttonsSizeMode; }
            set
            {
                _buttonsSizeMode = value;
                foreach (RibbonItem item in _items)
                    SetItemSizeMode(item);
                NotifyOwnerRegionsChanged();
            }
        }

        /// <summary>
        /// The columns and rows the drop-down shows: (1, 25) is a list, (7, 5) a grid.
        /// </summary>
        public Size ItemsSizeInDropwDownMode
        {
            get { return _itemsSizeInDropDownMode; }
            set
            {
                _itemsSizeInDropDownMode = value;
                NotifyOwnerRegionsChanged();
            }
        }

        /// <summary>
        /// The smallest width of the gallery on a large group.
        /// </summary>
        [DefaultValue(0)]
        public int MinLargeWidth { get; set; }

        /// <summary>
        /// How many items side by side the gallery shows on a large or medium group; 0 fits them.
        /// </summary>
        [DefaultValue(0)]
        public int ItemsWideInLargeMode { get; set; }

        [DefaultValue(0)]
        public int ItemsWideInMediumMode { get; set; }

        /// <summary>
        /// The gallery takes the free width of its tab.
        /// </summary>
        [DefaultValue(false)]
        public bool AutoFill { get; set; }

        /// <summary>
        /// The width the tab gives an auto-filling gallery for one measuring; 0 when none.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int AutoFillWidth { get; set; }

        [DefaultValue(false)]
        public bool AutoFillInDropDown { get; set; }

        public Padding ContentMargin { get; set; }

        /// <summary>
        /// Items are laid out in columns, top to bottom, instead of in rows.
        /// </summary>
        [DefaultValue(false)]
        public bool FlowToBottom { get; set; }

        /// <summary>
        /// A fixed height of every item; 0 uses the measured heights.
        /// </summary>
        [DefaultValue(0)]
        public int CustomItemHeight { get; set; }

        [DefaultValue("")]
        [Localizable(true)]
        public string EmptyText { get; set; } = "";

        /// <summary>
        /// Expanding a group collapses the other groups.
        /// </summary>
        [DefaultValue(false)]
        public bool AutoCollapse { get; set; }

        [DefaultValue(false)]
        public bool ShowDropDownIfItemsEmpty { get; set; }

        /// <summary>
        /// The name of the only group shown; null or empty shows all.
        /// </summary>
        [DefaultValue(null)]
        public string Filter
        {
            get { return _filter; }
            set
            {
                if (_filter == value)
                    return;
                _filter = value;
                _scrollOffset = 0;
                NotifyOwnerRegionsChanged();
            }
        }

        /// <summary>
        /// The names of the groups: the texts of the expand separators.
        /// </summary>
        [Browsable(false)]
        public IEnumerable<string> Groups
        {
            get
            {
                foreach (RibbonExpandSeparator separator in ExpandSeparators)
                    yield return separator.Text;
            }
        }

        [Browsable(false)]
        public IEnumerable<RibbonExpandSeparator> ExpandSeparators
        {
            get
            {
                foreach (RibbonItem item in _items)
                    if (item is RibbonExpandSeparator)
                        yield return (RibbonExpandSeparator)item;
            }
        }

        public void ExpandAll()
        {
            foreach (RibbonExpandSeparator separator in new List<RibbonExpandSeparator>(ExpandSeparators))
                separator.IsExpanded = true;
        }

        public void CollapseAll()
        {
            foreach (RibbonExpandSeparator separator in new List<RibbonExpandSeparator>(ExpandSeparators))
                separator.IsExpanded = false;
        }

        public Rectangle ContentBounds
        {
            get { return _contentBounds; }
        }

        public Rectangle ButtonUpBounds { get { return _buttonUpBounds; } }
        public Rectangle ButtonDownBounds { get { return _buttonDownBounds; } }
        public Rectangle ButtonDropDownBounds { get { return _buttonDropDownBounds; } }
        public bool ButtonUpSelected { get { return _buttonUpSelected; } }
        public bool ButtonDownSelected { get { return _buttonDownSelected; } }
        public bool ButtonDropDownSelected { get { return _buttonDropDownSelected; } }

        public bool ButtonUpEnabled
        {
            get { return _scrollOffset > 0; }
        }

        public bool ButtonDownEnabled
        {
            get { return _scrollOffset + _contentBounds.Height < _contentHeight; }
        }

        public bool DropDownVisible
        {
            get { return _dropDownVisible; }
        }

        [Browsable(false)]
        public RibbonPopup DropDown
        {
            get { return _dropDown; }
        }

        Rectangle IDropDownRibbonItem.DropDownButtonBounds { get { return _buttonDropDownBounds; } }
        bool IDropDownRibbonItem.DropDownButtonVisible { get { return !_buttonDropDownBounds.IsEmpty; } }
        bool IDropDownRibbonItem.DropDownButtonSelected { get { return _buttonDropDownSelected; } }
        bool IDropDownRibbonItem.DropDownButtonPressed { get { return _dropDownVisible; } }

        /// <summary>
        /// On a medium or compact group the gallery is a button that opens its list.
        /// </summary>
        private bool IsButtonMode
        {
            get { return SizeMode == RibbonElementSizeMode.Medium || SizeMode == RibbonElementSizeMode.Compact; }
        }

        #endregion

        #region Items

        internal void SetItemSizeMode(RibbonItem item)
        {
            item.SetSizeMode(SizeMode == RibbonElementSizeMode.DropDown ? RibbonElementSizeMode.Large : ButtonsSizeMode);
        }

        internal override void SetOwner(Ribbon owner)
        {
            base.SetOwner(owner);
            _items.SetOwner(owner);
            _dropDownItems.SetOwner(owner);
        }

        internal override void SetSizeMode(RibbonElementSizeMode sizeMode)
        {
            base.SetSizeMode(sizeMode);
            foreach (RibbonItem item in _items)
                SetItemSizeMode(item);
        }

        public override void SetChildrenCanvas(Control canvas)
        {
            foreach (RibbonItem item in _items)
                item.SetCanvas(canvas);
        }

        /// <summary>
        /// The items the filter and the collapsed groups leave visible.
        /// </summary>
        private List<RibbonItem> ShownItems
        {
            get
            {
                List<RibbonItem> result = new List<RibbonItem>();
                bool expanded = true;
                bool inFilter = string.IsNullOrEmpty(_filter);
                foreach (RibbonItem item in _items)
                {
                    RibbonExpandSeparator separator = item as RibbonExpandSeparator;
                    if (separator != null)
                    {
                        expanded = separator.IsExpanded;
                        inFilter = string.IsNullOrEmpty(_filter) || separator.Text == _filter;
                        if (inFilter && item.Visible)
                            result.Add(item);
                        continue;
                    }
                    if (item.Visible && expanded && inFilter)
                        result.Add(item);
                }
                return result;
            }
        }

        public IEnumerable<RibbonItem> GetItems()
        {
            return _items;
        }

        public Rectangle GetContentBounds()
        {
            return _contentBounds;
        }

        public IEnumerable<System.ComponentModel.Component> GetAllChildComponents()
        {
            List<System.ComponentModel.Component> result = new List<System.ComponentModel.Component>(_items.ToArray());
            result.AddRange(_dropDownItems.ToArray());
            return result;
        }

        #endregion

        #region Measuring and layout

        /// <summary>
        /// Places the items in rows (or columns with FlowToBottom) of the width, starting at the
        /// origin; returns the height used.
        /// </summary>
        private int ArrangeItems(Graphics g, List<RibbonItem> items, Rectangle area, RibbonElementSizeMode mode, bool place, int offset)
        {
            int x = area.Left, y = area.Top, rowHeight = 0, bottom = area.Top;
            foreach (RibbonItem item in items)
            {
                Size size;
                if (item is RibbonSeparator)
                {
                    item.SetSizeMode(RibbonElementSizeMode.DropDown);
                    size = item.MeasureSize(this, new RibbonElementMeasureSizeEventArgs(g, RibbonElementSizeMode.DropDown));
                    size.Width = area.Width;
                    if (x > area.Left)
                    {
                        y += rowHeight;
                        x = area.Left;
                        rowHeight = 0;
                    }
                }
                else
                {
                    item.SetSizeMode(mode);
                    size = item.MeasureSize(this, new RibbonElementMeasureSizeEventArgs(g, mode));
                    if (CustomItemHeight > 0)
                        size.Height = CustomItemHeight;
                    if (FlowToBottom)
                        size.Width = area.Width;
                }
                if (x > area.Left && x + size.Width > area.Right)
                {
                    y += rowHeight;
                    x = area.Left;
                    rowHeight = 0;
                }
                if (place)
                    item.SetBounds(new Rectangle(x, y - offset, size.Width, size.Height));
                x += size.Width;
                rowHeight = Math.Max(rowHeight, size.Height);
                bottom = Math.Max(bottom, y + rowHeight);
                if (item is RibbonSeparator || FlowToBottom)
                {
                    y += rowHeight;
                    x = area.Left;
                    rowHeight = 0;
                }
            }
            return bottom - area.Top;
        }

        /// <summary>
        /// The size of one item in the mode, from the first item that is not a separator.
        /// </summary>
        private Size MeasureItemSize(Graphics g, RibbonElementSizeMode mode)
        {
            foreach (RibbonItem item in ShownItems)
            {
                if (item is RibbonSeparator)
                    continue;
                item.SetSizeMode(mode);
                Size size = item.MeasureSize(this, new RibbonElementMeasureSizeEventArgs(g, mode));
                if (CustomItemHeight > 0)
                    size.Height = CustomItemHeight;
                return size;
            }
            return new Size(32, 32);
        }

        public override Size MeasureSize(object sender, RibbonElementMeasureSizeEventArgs e)
        {
            RibbonElementSizeMode mode = GetNearestSize(e.SizeMode);
            Size result;
            if (mode == RibbonElementSizeMode.DropDown)
            {
                Size item = MeasureItemSize(e.Graphics, RibbonElementSizeMode.Large);
                int columns = Math.Max(1, ItemsSizeInDropwDownMode.Width);
                int width = Math.Max(MinLargeWidth, columns * item.Width) + ContentMargin.Horizontal;
                Rectangle area = new Rectangle(ContentMargin.Left, 0, width - ContentMargin.Horizontal, 0);
                int height = ArrangeItems(e.Graphics, ShownItems, area, RibbonElementSizeMode.Large, false, 0);
                int maxHeight = Math.Max(1, ItemsSizeInDropwDownMode.Height) * item.Height;
                fullContentBounds = new Rectangle(0, 0, width, Math.Min(height, maxHeight) + ContentMargin.Vertical);
                result = fullContentBounds.Size;
            }
            else if (mode == RibbonElementSizeMode.Large)
            {
                Size item = MeasureItemSize(e.Graphics, ButtonsSizeMode);
                int wide = ItemsWideInLargeMode > 0 ? ItemsWideInLargeMode : Math.Max(1, Math.Min(ShownItems.Count, 4));
                int width = Math.Max(MinLargeWidth, wide * item.Width + ContentMargin.Horizontal + ScrollBarWidth);
                if (AutoFill && AutoFillWidth > width)
                    width = AutoFillWidth;
                int height = OwnerGroup != null && OwnerGroup.ContentBounds.Height > 0
                    ? OwnerGroup.ContentBounds.Height - ItemPadding.Vertical
                    : item.Height + ContentMargin.Vertical;
                result = new Size(width, height);
            }
            else
            {
                // A button: small image, text in medium mode, and the arrow.
                Size text = mode == RibbonElementSizeMode.Medium ? StringVisualUtils.MeasureText(e.Graphics, VisualText, FontToUse) : Size.Empty;
                result = new Size(ItemMargin.Horizontal + 16 + (text.Width > 0 ? text.Width + 3 : 0) + 8, Math.Max(16, text.Height) + ItemMargin.Vertical);
            }
            SetLastMeasuredSize(result);
            return result;
        }

        public override void SetBounds(Rectangle bounds)
        {
            base.SetBounds(bounds);
            if (IsButtonMode)
            {
                _contentBounds = Rectangle.Empty;
                _buttonUpBounds = _buttonDownBounds = Rectangle.Empty;
                _buttonDropDownBounds = bounds;
                return;
            }
            if (SizeMode == RibbonElementSizeMode.DropDown)
            {
                _contentBounds = Rectangle.FromLTRB(bounds.Left + ContentMargin.Left, bounds.Top + ContentMargin.Top,
                    bounds.Right - ContentMargin.Right, bounds.Bottom - ContentMargin.Bottom);
                _buttonUpBounds = _buttonDownBounds = _buttonDropDownBounds = Rectangle.Empty;
            }
            else
            {
                _contentBounds = Rectangle.FromLTRB(bounds.Left + ContentMargin.Left, bounds.Top + ContentMargin.Top,
                    bounds.Right - ScrollBarWidth - ContentMargin.Right, bounds.Bottom - ContentMargin.Bottom);
                int third = bounds.Height / 3;
                _buttonUpBounds = new Rectangle(bounds.Right - ScrollBarWidth, bounds.Top, ScrollBarWidth, third);
                _buttonDownBounds = new Rectangle(bounds.Right - ScrollBarWidth, bounds.Top + third, ScrollBarWidth, third);
                _buttonDropDownBounds = Rectangle.FromLTRB(bounds.Right - ScrollBarWidth, bounds.Top + 2 * third, bounds.Right, bounds.Bottom);
            }
            LayoutItems();
        }

        private void LayoutItems()
        {
            if (Canvas == null || _contentBounds.IsEmpty)
                return;
            using (Graphics g = Canvas.CreateGraphics())
            {
                RibbonElementSizeMode mode = SizeMode == RibbonElementSizeMode.DropDown ? RibbonElementSizeMode.Large : ButtonsSizeMode;
                List<RibbonItem> shown = ShownItems;
                _contentHeight = ArrangeItems(g, shown, _contentBounds, mode, false, 0);
                _scrollOffset = Math.Max(0, Math.Min(_scrollOffset, _contentHeight - _contentBounds.Height));
                ArrangeItems(g, shown, _contentBounds, mode, true, _scrollOffset);
                // Items outside the list keep no bounds, so they are neither drawn nor hit.
                foreach (RibbonItem item in _items)
                    if (!shown.Contains(item))
                        item.SetBounds(Rectangle.Empty);
            }
        }

        #endregion

        #region Scrolling

        public void ScrollUp()
        {
            ScrollBy(-RowHeight);
        }

        public void ScrollDown()
        {
            ScrollBy(RowHeight);
        }

        private int RowHeight
        {
            get
            {
                foreach (RibbonItem item in ShownItems)
                    if (!(item is RibbonSeparator) && item.Bounds.Height > 0)
                        return item.Bounds.Height;
                return 16;
            }
        }

        private void ScrollBy(int amount)
        {
            int offset = Math.Max(0, Math.Min(_scrollOffset + amount, _contentHeight - _contentBounds.Height));
            if (offset == _scrollOffset)
                return;
            _scrollOffset = offset;
            LayoutItems();
            Invalidate();
        }

        #endregion

        #region Mouse

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            bool up = _buttonUpBounds.Contains(e.Location), down = _buttonDownBounds.Contains(e.Location), drop = _buttonDropDownBounds.Contains(e.Location);
            if (up != _buttonUpSelected || down != _buttonDownSelected || drop != _buttonDropDownSelected)
            {
                _buttonUpSelected = up;
                _buttonDownSelected = down;
                _buttonDropDownSelected = drop;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _buttonUpSelected = _buttonDownSelected = _buttonDropDownSelected = false;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!Enabled || e.Button != MouseButtons.Left)
                return;
            if (_buttonUpBounds.Contains(e.Location) && ButtonUpEnabled)
                ScrollUp();
            else if (_buttonDownBounds.Contains(e.Location) && ButtonDownEnabled)
                ScrollDown();
            else if (_buttonDropDownBounds.Contains(e.Location))
            {
                if (_dropDownVisible)
                    RibbonPopupManager.Dismiss(_dropDown, RibbonPopupManager.DismissReason.ItemClicked);
                else
                    ShowDropDown();
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button == MouseButtons.Right && Owner != null && !IsInDesignMode)
            {
                RibbonGalleryCommandDesigner designer = new RibbonGalleryCommandDesigner();
                designer.UpdateItems(this);
                designer.TargetContextMenu.Show(this, e.Location);
            }
        }

        protected override bool ClosesDropDownAt(Point p)
        {
            return false;
        }

        public event EventHandler DropDownShowing;

        /// <summary>
        /// Opens the list with all its items under the gallery, then the drop-down items.
        /// </summary>
        public void ShowDropDown()
        {
            if (Canvas == null || !Canvas.IsHandleCreated)
                return;
            if (_items.Count == 0 && _dropDownItems.Count == 0 && !ShowDropDownIfItemsEmpty)
                return;
            if (DropDownShowing != null)
                DropDownShowing(this, EventArgs.Empty);

            List<RibbonItem> items = new List<RibbonItem>();
            if (_items.Count > 0)
            {
                _dropDownView = new GalleryDropDownView(this);
                items.Add(_dropDownView);
            }
            items.AddRange(_dropDownItems);
            _dropDown = new RibbonDropDown(this, items, Owner);
            _dropDown.UpdateAll();
            _dropDown.Closed += DropDown_Closed;
            _dropDown.OwnerItem = this;
            _dropDownVisible = true;
            Point location = Canvas.PointToScreen(IsButtonMode || SizeMode == RibbonElementSizeMode.DropDown
                ? new Point(Bounds.Left, Bounds.Bottom) : new Point(Bounds.Left, Bounds.Top));
            RibbonPopupManager.Show(_dropDown, Canvas as RibbonPopup, location);
            Invalidate();
        }

        private void DropDown_Closed(object sender, EventArgs e)
        {
            _dropDownVisible = false;
            _dropDownView = null;
            // The items go back to the gallery.
            SetChildrenCanvas(Canvas);
            foreach (RibbonItem item in _items)
                SetItemSizeMode(item);
            LayoutItems();
            Invalidate();
        }

        #endregion

        #region Painting

        public override void OnPaint(object sender, RibbonElementPaintEventArgs e)
        {
            if (IsButtonMode)
            {
                Renderer.OnRenderRibbonItem(new RibbonItemRenderEventArgs(Owner, e.Graphics, e.Clip, this));
                Rectangle image = new Rectangle(Bounds.Left + ItemMargin.Left, Bounds.Top + (Bounds.Height - 16) / 2, 16, 16);
                if (Image != null)
                    e.Graphics.DrawImage(Image, image);
                if (SizeMode == RibbonElementSizeMode.Medium)
                {
                    Rectangle text = Rectangle.FromLTRB(image.Right + 3, Bounds.Top, Bounds.Right - 8, Bounds.Bottom);
                    Renderer.OnRenderRibbonItemText(new RibbonTextEventArgs(Owner, e.Graphics, e.Clip, this, text, VisualText,
                        new StringFormat { LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap }));
                }
                return;
            }

            Renderer.OnRenderRibbonItem(new RibbonItemRenderEventArgs(Owner, e.Graphics, e.Clip, this));
            if (_dropDownVisible && SizeMode != RibbonElementSizeMode.DropDown)
                return;
            Region clip = e.Graphics.Clip;
            e.Graphics.SetClip(_contentBounds);
            bool any = false;
            foreach (RibbonItem item in ShownItems)
            {
                if (item.Bounds.IntersectsWith(_contentBounds))
                {
                    any = true;
                    item.OnPaint(this, new RibbonElementPaintEventArgs(item.Bounds, e.Graphics, item.SizeMode, e.Control));
                }
            }
            e.Graphics.Clip = clip;
            if (!any && !string.IsNullOrEmpty(EmptyText))
                e.Graphics.DrawString(EmptyText, FontToUse, SystemBrushes.GrayText, _contentBounds, StringVisualUtils.MiddleCenter);
        }

        #endregion

        /// <summary>
        /// The gallery's items in its drop-down: a row of the drop-down that lays the items out in
        /// the drop-down grid and paints them; they return to the gallery when it closes.
        /// </summary>
        private sealed class GalleryDropDownView : RibbonItem, IContainsSelectableRibbonItems
        {
            private readonly RibbonGallery _gallery;

            public GalleryDropDownView(RibbonGallery gallery)
            {
                _gallery = gallery;
            }

            public override Size MeasureSize(object sender, RibbonElementMeasureSizeEventArgs e)
            {
                Size size = _gallery.MeasureSize(sender, new RibbonElementMeasureSizeEventArgs(e.Graphics, RibbonElementSizeMode.DropDown));
                SetLastMeasuredSize(size);
                return size;
            }

            public override void SetCanvas(Control canvas)
            {
                base.SetCanvas(canvas);
                foreach (RibbonItem item in _gallery.Items)
                    item.SetCanvas(canvas);
            }

            public override void SetBounds(Rectangle bounds)
            {
                base.SetBounds(bounds);
                Rectangle area = Rectangle.FromLTRB(bounds.Left + _gallery.ContentMargin.Left, bounds.Top + _gallery.ContentMargin.Top,
                    bounds.Right - _gallery.ContentMargin.Right, bounds.Bottom - _gallery.ContentMargin.Bottom);
                if (Canvas == null)
                    return;
                using (Graphics g = Canvas.CreateGraphics())
                {
                    _gallery.ArrangeItems(g, _gallery.ShownItems, area, RibbonElementSizeMode.Large, true, 0);
                }
            }

            public override void OnPaint(object sender, RibbonElementPaintEventArgs e)
            {
                foreach (RibbonItem item in _gallery.ShownItems)
                    item.OnPaint(this, new RibbonElementPaintEventArgs(item.Bounds, e.Graphics, item.SizeMode, e.Control));
            }

            public IEnumerable<RibbonItem> GetItems()
            {
                return _gallery.ShownItems;
            }

            public Rectangle GetContentBounds()
            {
                return Bounds;
            }

            public override bool CanSelect
            {
                get { return false; }
            }
        }
    }
}
