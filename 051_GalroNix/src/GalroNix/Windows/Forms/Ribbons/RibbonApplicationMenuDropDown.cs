using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// The application menu: its menu items in a column at the left, the recent items beside them
    /// and the option items in a row at the bottom right.
    /// </summary>
    [ToolboxItem(false)]
    public class RibbonApplicationMenuDropDown : RibbonItemsDropDown, IRibbonMouseSensorCanvas, IRibbonDropDown, IElementLayoutContainer
    {
        private const int MenuItemsMinimumWidth = 150;
        private const int RecentItemsWidth = 250;

        private readonly RibbonApplicationMenu _applicationMenu;
        private readonly RibbonItemCollection _menuItems = new RibbonItemCollection();
        private readonly RibbonItemCollection _optionItems = new RibbonItemCollection();
        private readonly RibbonItemCollection _recentItems = new RibbonItemCollection();
        private readonly RibbonMouseSensor _sensor;
        private Rectangle _menuItemsBounds;
        private Rectangle _recentItemsBounds;
        private Rectangle _optionItemsBounds;

        public RibbonApplicationMenuDropDown(RibbonApplicationMenu applicationMenu)
        {
            _applicationMenu = applicationMenu;
            _menuItems.SetOwnerItem(applicationMenu);
            _optionItems.SetOwnerItem(applicationMenu);
            _recentItems.SetOwnerItem(applicationMenu);
            _sensor = new RibbonMouseSensor(this, applicationMenu.Owner, AllItems);
        }

        [Browsable(false)]
        public RibbonApplicationMenu ApplicationMenu
        {
            get { return _applicationMenu; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RibbonItemCollection MenuItems
        {
            get { return _menuItems; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RibbonItemCollection OptionItems
        {
            get { return _optionItems; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RibbonItemCollection RecentItems
        {
            get { return _recentItems; }
        }

        public RibbonMouseSensor Sensor
        {
            get { return _sensor; }
        }

        private IEnumerable<RibbonItem> AllItems
        {
            get
            {
                foreach (RibbonItem item in _menuItems)
                    yield return item;
                foreach (RibbonItem item in _recentItems)
                    yield return item;
                foreach (RibbonItem item in _optionItems)
                    yield return item;
            }
        }

        public override IEnumerable<RibbonItem> VisibleElements
        {
            get
            {
                foreach (RibbonItem item in AllItems)
                    if (item.Visible)
                        yield return item;
            }
        }

        private Ribbon OwnerRibbon
        {
            get { return _applicationMenu.Owner; }
        }

        /// <summary>
        /// The space between the border and the items, from the layout.
        /// </summary>
        public Padding ContentMargin
        {
            get
            {
                Padding margin = _applicationMenu.CurrentLayout.ApplicationMenuDropDownContentMargin;
                return margin == Padding.Empty ? new Padding(4) : margin;
            }
        }

        public bool IsLargeMode
        {
            get { return true; }
        }

        public bool DrawIconsBar
        {
            get { return false; }
        }

        public bool ShowSizingGrip
        {
            get { return false; }
        }

        public int SizingGripHeight
        {
            get { return 0; }
        }

        public int BorderRoundness
        {
            get { return _applicationMenu.CurrentLayout.ApplicationMenuDropDownBorderRoundness; }
        }

        Size IRibbonDropDown.Size
        {
            get { return Size; }
        }

        [Browsable(false)]
        public Rectangle MenuItemsBounds
        {
            get { return _menuItemsBounds; }
        }

        [Browsable(false)]
        public Rectangle RecentItemsBounds
        {
            get { return _recentItemsBounds; }
        }

        protected override void OnDropDownCreated()
        {
            base.OnDropDownCreated();
            UpdateLayout();
            if (WrappedDropDown != null)
                WrappedDropDown.Size = Size;
        }

        /// <summary>
        /// Measures and places the three lists and sizes the menu to them.
        /// </summary>
        internal void UpdateLayout()
        {
            Padding margin = ContentMargin;
            Ribbon owner = OwnerRibbon;
            List<RibbonItem> menu = new List<RibbonItem>();
            List<RibbonItem> recent = new List<RibbonItem>();
            List<RibbonItem> options = new List<RibbonItem>();
            using (Graphics g = CreateGraphics())
            {
                int menuWidth = MenuItemsMinimumWidth, menuHeight = 0;
                foreach (RibbonItem item in _menuItems)
                {
                    Prepare(item, owner, RibbonElementSizeMode.DropDown);
                    if (!item.Visible)
                        continue;
                    Size size = item.MeasureSize(this, new RibbonElementMeasureSizeEventArgs(g, RibbonElementSizeMode.DropDown));
                    menuWidth = Math.Max(menuWidth, size.Width);
                    menuHeight += size.Height;
                    menu.Add(item);
                }
                int recentHeight = 0;
                foreach (RibbonItem item in _recentItems)
                {
                    Prepare(item, owner, RibbonElementSizeMode.DropDown);
                    if (!item.Visible)
                        continue;
                    Size size = item.MeasureSize(this, new RibbonElementMeasureSizeEventArgs(g, RibbonElementSizeMode.DropDown));
                    recentHeight += size.Height;
                    recent.Add(item);
                }
                int optionsWidth = 0, optionsHeight = 0;
                foreach (RibbonItem item in _optionItems)
                {
                    Prepare(item, owner, RibbonElementSizeMode.Medium);
                    if (!item.Visible)
                        continue;
                    Size size = item.MeasureSize(this, new RibbonElementMeasureSizeEventArgs(g, RibbonElementSizeMode.Medium));
                    optionsWidth += size.Width + 2;
                    optionsHeight = Math.Max(optionsHeight, size.Height);
                    options.Add(item);
                }

                int recentWidth = recent.Count > 0 ? RecentItemsWidth : 0;
                int contentHeight = Math.Max(menuHeight, recentHeight);
                _menuItemsBounds = new Rectangle(margin.Left, margin.Top, menuWidth, contentHeight);
                _recentItemsBounds = recentWidth > 0 ? new Rectangle(_menuItemsBounds.Right + 1, margin.Top, recentWidth, contentHeight) : Rectangle.Empty;
                int contentRight = recentWidth > 0 ? _recentItemsBounds.Right : _menuItemsBounds.Right;
                int width = Math.Max(contentRight, margin.Left + optionsWidth) + margin.Right;
                _optionItemsBounds = optionsHeight > 0
                    ? new Rectangle(margin.Left, _menuItemsBounds.Bottom + 2, width - margin.Horizontal, optionsHeight)
                    : Rectangle.Empty;

                int y = _menuItemsBounds.Top;
                foreach (RibbonItem item in menu)
                {
                    item.SetBounds(new Rectangle(_menuItemsBounds.Left, y, menuWidth, item.LastMeasuredSize.Height));
                    y += item.LastMeasuredSize.Height;
                }
                y = _recentItemsBounds.Top;
                foreach (RibbonItem item in recent)
                {
                    item.SetBounds(new Rectangle(_recentItemsBounds.Left, y, recentWidth, item.LastMeasuredSize.Height));
                    y += item.LastMeasuredSize.Height;
                }
                int x = _optionItemsBounds.Right;
                for (int i = options.Count - 1; i >= 0; i--)
                {
                    RibbonItem item = options[i];
                    x -= item.LastMeasuredSize.Width;
                    item.SetBounds(new Rectangle(x, _optionItemsBounds.Top, item.LastMeasuredSize.Width, item.LastMeasuredSize.Height));
                    x -= 2;
                }
                int bottom = (_optionItemsBounds.IsEmpty ? _menuItemsBounds.Bottom : _optionItemsBounds.Bottom) + margin.Bottom;
                Size = new Size(width, Math.Max(bottom, margin.Vertical + 8));
            }
        }

        private void Prepare(RibbonItem item, Ribbon owner, RibbonElementSizeMode mode)
        {
            item.SetOwner(owner);
            item.SetSizeMode(mode);
            item.SetCanvas(this);
        }

        void IElementLayoutContainer.InvalidateLayout(RibbonElement item)
        {
            if (!IsOpened)
                return;
            UpdateLayout();
            if (WrappedDropDown != null)
                WrappedDropDown.Size = Size;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            OwnerRenderer.OnRenderApplicationMenuDropDownBackground(new RibbonApplicationMenuDropDownEventArgs(OwnerRibbon, this, e.Graphics, ClientRectangle));
            foreach (RibbonItem item in VisibleElements)
                item.OnPaint(this, new RibbonElementPaintEventArgs(item.Bounds, e.Graphics, item.SizeMode, this));
        }

        private RibbonRenderer OwnerRenderer
        {
            get { return OwnerRibbon != null ? OwnerRibbon.Renderer : RibbonLayoutManager.DefaultRenderer; }
        }

        protected override void OnClosed(EventArgs e)
        {
            _sensor.Reset();
            _applicationMenu.Pressed = false;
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
