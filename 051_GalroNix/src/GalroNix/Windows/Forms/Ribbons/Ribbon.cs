using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalroNix.Framework.ComponentModel;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// The ribbon control: a caption bar, a strip of tab headers with the application menu and the
    /// tab strip toolbar, and the content of the active tab, whose groups and items are laid out and
    /// painted by the elements themselves through the current skin's layout and renderer.
    /// </summary>
    [Designer("GalroNix.Windows.Forms.Ribbons.RibbonDesigner")]
    [ToolboxItem(true)]
    public class Ribbon : Control, IRibbonGroupLayoutContainer, IElementCanvas, IRibbonMouseSensorCanvas,
        IVisualElementContainer, IRibbonElementsOwner, IContainsRibbonComponents, ISupportTouchMode
    {
        private readonly RibbonTabCollection _tabs;
        private readonly RibbonApplicationMenu _applicationMenu;
        private readonly RibbonQuickAccessToolbar _quickAccessToolbar;
        private readonly RibbonTabStripAccessToolbar _tabStripAccessToolbar;
        private readonly RibbonMouseSensor _sensor;
        private readonly Transactor _regionUpdater = new Transactor();
        private readonly Transactor _updateSuspender = new Transactor();
        private readonly MergeHistoryStack _mergeHistories = new MergeHistoryStack();

        private RibbonTab _activeTab;
        private RibbonRenderer _renderer;
        private RibbonStyle? _style;
        private bool _captionBarVisible = true;
        private bool _tabBarVisible = true;
        private bool _minimized;
        private RibbonWindowMode _borderMode = RibbonWindowMode.InsideWindow;
        private RibbonWindowMode _actualBorderMode = RibbonWindowMode.InsideWindow;
        private int _tabSpacing = 6;
        private Rectangle _tabContentBounds;
        private int _tabStripBottom;
        private bool _touchMode;
        private Form _parentForm;
        private RibbonMinimizePopup _minimizePopup;
        private RibbonCommandDesigner _commandDesigner;

        internal RibbonGroupCommandDesigner groupCommandDesigner = new RibbonGroupCommandDesigner();
        internal RibbonTabCommandDesigner tabCommandDesigner = new RibbonTabCommandDesigner();

        public Ribbon()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.Selectable, true);
            Dock = DockStyle.Top;

            _tabs = new RibbonTabCollection(this);
            _applicationMenu = new RibbonApplicationMenu(this);
            _quickAccessToolbar = new RibbonQuickAccessToolbar(this);
            _tabStripAccessToolbar = new RibbonTabStripAccessToolbar(this);
            _sensor = new RibbonMouseSensor(this, this);
            // Layout requested while a batch runs is done once, when the last batch ends.
            _regionUpdater.Leaving += OnRegionsChanged;

            RibbonManager.Ribbons.Add(this);
            Height = CurrentLayout.GetFullHeight(this);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!IsDesignMode)
            {
                RibbonLayoutManager.AddStyleable(this);
                // The application's touch mode switches the ribbon too.
                TouchModeManager.Default.RegisterTouchModeComponent(this);
            }
        }

        #region Parts

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RibbonTabCollection Tabs
        {
            get { return _tabs; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RibbonApplicationMenu ApplicationMenu
        {
            get { return _applicationMenu; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RibbonQuickAccessToolbar QuickAccessToolbar
        {
            get { return _quickAccessToolbar; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RibbonTabStripAccessToolbar TabStripAccessToolbar
        {
            get { return _tabStripAccessToolbar; }
        }

        [Browsable(false)]
        public RibbonMouseSensor Sensor
        {
            get { return _sensor; }
        }

        /// <summary>
        /// The context menu shown on a right click on the blank ribbon; made on first use.
        /// </summary>
        [Browsable(false)]
        public RibbonCommandDesigner CommandDesigner
        {
            get
            {
                if (_commandDesigner == null)
                    _commandDesigner = new RibbonCommandDesigner();
                return _commandDesigner;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MergeHistoryStack MergeHistories
        {
            get { return _mergeHistories; }
        }

        [DefaultValue(true)]
        public bool AllowMerge { get; set; } = true;

        public bool HasMerged(Ribbon ribbon)
        {
            return _mergeHistories.Contains(ribbon);
        }

        [DefaultValue(RibbonApplicationRecentItemFormat.None)]
        public RibbonApplicationRecentItemFormat RecentItemFormat { get; set; }

        public RibbonExitMenuItem AddApplicationExitMenuItem()
        {
            RibbonExitMenuItem item = ApplicationMenu.AddExitMenuItem();
            item.AutoExit = true;
            item.IsApplicationExit = true;
            return item;
        }

        public RibbonExitMenuItem AddWindowCloseMenuItem()
        {
            RibbonExitMenuItem item = ApplicationMenu.AddExitMenuItem();
            item.AutoExit = true;
            item.IsApplicationExit = false;
            return item;
        }

        #endregion

        #region Active tab

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RibbonTab ActiveTab
        {
            get { return _activeTab; }
            set
            {
                if (_activeTab == value)
                {
                    // A click on the active tab of a minimized ribbon opens its content again.
                    if (value != null && Minimized && !IsMinimizePopupOpen)
                        ShowMinimizePopup();
                    return;
                }

                if (_activeTab != null)
                    _activeTab.SetActive(false);
                _activeTab = value;
                if (_activeTab != null)
                    _activeTab.SetActive(true);

                _sensor.Reset();
                OnActiveTabChanged(EventArgs.Empty);

                if (Minimized)
                {
                    if (_activeTab != null && !IsMinimizePopupOpen && IsHandleCreated)
                        ShowMinimizePopup();
                    else if (IsMinimizePopupOpen && _activeTab != null)
                    {
                        _minimizePopup.ActiveTab = _activeTab;
                        _minimizePopup.ForceUpdate();
                    }
                }
                RefreshLayout();
            }
        }

        public event EventHandler ActiveTabChanged;

        protected virtual void OnActiveTabChanged(EventArgs e)
        {
            if (ActiveTabChanged != null)
                ActiveTabChanged(this, e);
        }

        private bool IsMinimizePopupOpen
        {
            get { return _minimizePopup != null && _minimizePopup.IsOpened; }
        }

        /// <summary>
        /// While minimized the tab content opens in a popup below the tab strip.
        /// </summary>
        private void ShowMinimizePopup()
        {
            _minimizePopup = new RibbonMinimizePopup(this);
            _minimizePopup.Size = new Size(Width, CurrentLayout.GetTabContentBottom(this) - CaptionOffset - TabStripBottomInLayout);
            _minimizePopup.Show(PointToScreen(new Point(0, TabStripBottom)));
        }

        #endregion

        #region Style

        /// <summary>
        /// A style of this ribbon alone; null follows RibbonLayoutManager.DefaultStyle.
        /// </summary>
        [DefaultValue(null)]
        public RibbonStyle? Style
        {
            get { return _style; }
            set
            {
                if (_style == value)
                    return;
                _style = value;
                ResetStyle();
            }
        }

        [Browsable(false)]
        public RibbonStyle CurrentStyle
        {
            get { return _style.HasValue ? _style.Value : RibbonLayoutManager.DefaultStyle; }
        }

        [Browsable(false)]
        public RibbonSkin CurrentSkin
        {
            get { return RibbonLayoutManager.GetSkin(CurrentStyle); }
        }

        [Browsable(false)]
        public RibbonLayout CurrentLayout
        {
            get { return CurrentSkin.Layout; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RibbonRenderer Renderer
        {
            get
            {
                if (_renderer == null)
                    _renderer = CurrentSkin.CreateRenderer(this);
                return _renderer;
            }
            set
            {
                _renderer = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Takes a new renderer and layout after the style changed.
        /// </summary>
        public void ResetStyle()
        {
            _renderer = null;
            ApplicationMenu.DoLayout();
            RefreshLayout();
            Invalidate(true);
        }

        #endregion

        #region Layout values

        [DefaultValue(true)]
        public bool CaptionBarVisible
        {
            get { return _captionBarVisible; }
            set
            {
                if (_captionBarVisible == value)
                    return;
                _captionBarVisible = value;
                ApplicationMenu.DoLayout();
                RefreshLayout();
            }
        }

        [DefaultValue(true)]
        public bool TabBarVisible
        {
            get { return _tabBarVisible; }
            set
            {
                if (_tabBarVisible == value)
                    return;
                _tabBarVisible = value;
                ApplicationMenu.DoLayout();
                RefreshLayout();
            }
        }

        /// <summary>
        /// The name the program keeps this ribbon's settings under.
        /// </summary>
        [DefaultValue(null)]
        public string SettingKey { get; set; }

        [DefaultValue(false)]
        public bool Minimized
        {
            get { return _minimized; }
            set
            {
                if (_minimized == value)
                    return;
                _minimized = value;
                if (IsMinimizePopupOpen)
                    _minimizePopup.Close();
                if (!_minimized && _activeTab == null)
                    ActiveTab = Tabs.FirstVisible;
                OnMinimizedChanged(EventArgs.Empty);
                RefreshLayout();
            }
        }

        public event EventHandler MinimizedChanged;

        protected virtual void OnMinimizedChanged(EventArgs e)
        {
            if (MinimizedChanged != null)
                MinimizedChanged(this, e);
        }

        [DefaultValue(RibbonWindowMode.InsideWindow)]
        public RibbonWindowMode BorderMode
        {
            get { return _borderMode; }
            set
            {
                if (_borderMode == value)
                    return;
                _borderMode = value;
                UpdateActualBorderMode();
            }
        }

        /// <summary>
        /// The mode in force: a ribbon that is not on a ribbon form lies inside the window, and glass
        /// needs the desktop compositor, without which the non-client area is drawn by the ribbon.
        /// </summary>
        [Browsable(false)]
        public RibbonWindowMode ActualBorderMode
        {
            get { return _actualBorderMode; }
        }

        public event EventHandler ActualBorderModeChanged;

        private void UpdateActualBorderMode()
        {
            RibbonWindowMode mode = BorderMode;
            if (!(_parentForm is IRibbonForm))
                mode = RibbonWindowMode.InsideWindow;
            else if (mode == RibbonWindowMode.NonClientAreaGlass && !RibbonHelpers.WinApi.IsGlassEnabled)
                mode = RibbonWindowMode.NonClientAreaCustomDrawn;

            if (_actualBorderMode == mode)
                return;
            _actualBorderMode = mode;
            if (ActualBorderModeChanged != null)
                ActualBorderModeChanged(this, EventArgs.Empty);
            RefreshLayout();
        }

        [DefaultValue(6)]
        public int TabSpacing
        {
            get { return _tabSpacing; }
            set
            {
                _tabSpacing = value;
                RefreshLayout();
            }
        }

        [Browsable(false)]
        public Padding TabsMargin { get { return CurrentLayout.TabsMargin; } }

        [Browsable(false)]
        public Padding TabContentMargin { get { return CurrentLayout.TabContentMargin; } }

        [Browsable(false)]
        public Padding GroupPadding { get { return CurrentLayout.GroupPadding; } }

        [Browsable(false)]
        public Padding GroupMargin { get { return CurrentLayout.GroupMargin; } }

        [Browsable(false)]
        public int GroupSpacing { get { return CurrentLayout.GroupSpacing; } }

        [Browsable(false)]
        public Padding ItemPadding { get { return CurrentLayout.ItemPadding; } }

        [Browsable(false)]
        public Padding ItemMargin { get { return CurrentLayout.ItemMargin; } }

        [Browsable(false)]
        public int CaptionBarSize { get { return CurrentLayout.CaptionBarHeight; } }

        /// <summary>
        /// A caption bar drawn by the ribbon inside a normal window is the small one.
        /// </summary>
        [Browsable(false)]
        public bool IsMiniCaptionMode
        {
            get { return CaptionBarVisible && ActualBorderMode == RibbonWindowMode.InsideWindow; }
        }

        [Browsable(false)]
        public bool IconButtonVisible
        {
            get { return CurrentLayout.IsIconButtonVisible; }
        }

        [Browsable(false)]
        public Rectangle TabContentBounds
        {
            get { return _tabContentBounds; }
        }

        [Browsable(false)]
        public int TabStripBottom
        {
            get { return _tabStripBottom; }
        }

        /// <summary>
        /// How far the content is moved down, by the caption bar when it is shown.
        /// </summary>
        [Browsable(false)]
        public int OffsetY
        {
            get { return CaptionBarVisible ? CaptionBarSize : 0; }
        }

        private int CaptionOffset
        {
            get { return CaptionBarVisible ? 0 : CaptionBarSize; }
        }

        private int TabStripBottomInLayout
        {
            get { return _tabStripBottom; }
        }

        [Browsable(false)]
        public Rectangle CaptionBarBounds
        {
            get { return CaptionBarVisible ? new Rectangle(0, 0, Width, CaptionBarSize) : Rectangle.Empty; }
        }

        #endregion

        #region Touch mode and animation

        [DefaultValue(false)]
        public bool TouchMode
        {
            get { return _touchMode; }
            set
            {
                if (_touchMode == value)
                    return;
                _touchMode = value;
                ApplicationMenu.DoLayout();
                RefreshLayout();
            }
        }

        /// <summary>
        /// Extra pixels given to tab strip items in touch mode.
        /// </summary>
        [Browsable(false)]
        public int TouchModeExtraHeight
        {
            get { return TouchMode ? 8 : 0; }
        }

        [Browsable(false)]
        public int TouchModeExtraItemWidth
        {
            get { return TouchMode ? 8 : 0; }
        }

        [Browsable(false)]
        public int TouchModeExtraItemSpace
        {
            get { return TouchMode ? 4 : 0; }
        }

        [DefaultValue(true)]
        public bool IsAnimationEnabled { get; set; } = true;

        [Browsable(false)]
        public bool IsDesignMode
        {
            get { return DesignMode || (Site != null && Site.DesignMode); }
        }

        #endregion

        #region Float hosts

        public event FloatHostEventHandler FloatHostCreating;

        /// <summary>
        /// Asks the handlers for a form to host a floating tab or group; null when none gives one.
        /// </summary>
        internal Form RaiseFloatHostCreating()
        {
            if (FloatHostCreating == null)
                return null;
            FloatHostEventArgs e = new FloatHostEventArgs();
            FloatHostCreating(this, e);
            return e.Host;
        }

        #endregion

        #region Mouse wheel

        /// <summary>
        /// The wheel scrolls through the tabs; false stops it, while a popup is being used.
        /// </summary>
        internal bool BeforeMouseWheel()
        {
            return !IsMinimizePopupOpen || !_minimizePopup.ClientRectangle.Contains(_minimizePopup.PointToClient(MousePosition));
        }

        internal void AfterMouseWheel(MouseEventArgs e, bool onRibbon)
        {
            if (!onRibbon || Minimized)
                return;
            List<RibbonTab> tabs = new List<RibbonTab>(Tabs.VisibleElements);
            int index = tabs.IndexOf(ActiveTab);
            if (index < 0)
                return;
            index += e.Delta > 0 ? -1 : 1;
            if (index >= 0 && index < tabs.Count)
                ActiveTab = tabs[index];
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (!BeforeMouseWheel())
                return;
            base.OnMouseWheel(e);
            AfterMouseWheel(e, true);
        }

        #endregion

        #region Layout

        /// <summary>
        /// Batches layout: begin it in a using block; the layout is done when the last batch ends.
        /// </summary>
        [Browsable(false)]
        public Transactor RegionUpdater
        {
            get { return _regionUpdater; }
        }

        public void OnRegionsChanged()
        {
            if (_regionUpdater.IsActive)
                return;
            UpdateRegions();
            Invalidate();
        }

        public void RefreshLayout()
        {
            OnRegionsChanged();
        }

        void IElementLayoutContainer.InvalidateLayout(RibbonElement item)
        {
            OnRegionsChanged();
        }

        void IRibbonGroupLayoutContainer.Refresh()
        {
            RefreshLayout();
        }

        public void SuspendAll()
        {
            _updateSuspender.Begin();
            _sensor.Suspend();
            SuspendLayout();
        }

        public void ResumeAll()
        {
            ResumeLayout();
            _sensor.Resume();
            _updateSuspender.End();
            RefreshLayout();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            OnRegionsChanged();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            Form form = FindForm();
            if (form != _parentForm)
            {
                _parentForm = form;
                if (ParentFormChanged != null)
                    ParentFormChanged(this, EventArgs.Empty);
                UpdateActualBorderMode();
            }
        }

        public event EventHandler ParentFormChanged;

        /// <summary>
        /// Places the tab headers, the application menu, the toolbars and the active tab's content,
        /// and fits the ribbon's height to its layout.
        /// </summary>
        internal void UpdateRegions()
        {
            if (IsDisposed)
                return;
            RibbonLayout layout = CurrentLayout;
            int captionOffset = CaptionOffset;
            int tabTop = layout.TabsMargin.Top - captionOffset;
            if (TabBarVisible)
                _tabStripBottom = layout.GetTabsBottom(tabTop + layout.TabBarHeight - 1);
            else
                _tabStripBottom = CaptionBarVisible ? CaptionBarSize : 0;

            if (!Minimized)
            {
                int fullHeight = layout.GetFullHeight(this);
                if (Dock == DockStyle.Top || Dock == DockStyle.Bottom || Dock == DockStyle.None)
                    if (fullHeight != Height && fullHeight > 0)
                    {
                        Height = fullHeight;
                        return; // OnSizeChanged lays out again at the new height.
                    }
            }
            else
            {
                int minimizedHeight = _tabStripBottom + 1;
                if (QuickAccessToolbar.Visible && QuickAccessToolbar.Position == RibbonQuickAccessToolbarPosition.Bottom)
                    minimizedHeight += layout.BottomBarHeight;
                if (minimizedHeight != Height)
                {
                    Height = minimizedHeight;
                    return;
                }
            }

            using (Graphics g = CreateGraphics())
            {
                ApplicationMenu.DoLayout();

                // Quick access toolbar above the tabs, in the caption bar.
                int left = layout.TabsMargin.Left;
                if (ApplicationMenu.Visible && !ApplicationMenu.Bounds.IsEmpty && ApplicationMenu.Bounds.Bottom > tabTop)
                    left = ApplicationMenu.Bounds.Right + layout.TabsMargin.Left;
                LayoutQuickAccessToolbar(g, layout);

                // Tab headers.
                int x = left;
                if (QuickAccessToolbar.Visible && QuickAccessToolbar.Position == RibbonQuickAccessToolbarPosition.TabStrip)
                    x = QuickAccessToolbar.Bounds.Right + TabSpacing;
                foreach (RibbonTab tab in Tabs)
                {
                    if (!TabBarVisible || !Tabs.VisibleElements.Contains(tab))
                    {
                        tab.SetTabBounds(Rectangle.Empty);
                        continue;
                    }
                    Size text = tab.MeasureSize(this, new RibbonElementMeasureSizeEventArgs(g, RibbonElementSizeMode.None));
                    int width = text.Width + layout.TabTextMargin.Horizontal + layout.TabsPadding.Horizontal;
                    tab.SetTabBounds(new Rectangle(x, tabTop, width, _tabStripBottom - tabTop));
                    x += width + TabSpacing;
                }

                // Tab strip toolbar at the right end of the tab row.
                Size toolbarSize = TabStripAccessToolbar.MeasureSize(this, new RibbonElementMeasureSizeEventArgs(g, RibbonElementSizeMode.Compact));
                int toolbarHeight = Math.Max(toolbarSize.Height, _tabStripBottom - tabTop);
                TabStripAccessToolbar.SetBounds(new Rectangle(Width - layout.TabsMargin.Right - toolbarSize.Width, tabTop, toolbarSize.Width, toolbarHeight));

                // Content of the tabs.
                int contentBottom = layout.GetTabContentBottom(this) - captionOffset - layout.TabContentMargin.Bottom;
                if (!TabBarVisible)
                    contentBottom -= layout.TabBarHeight;
                _tabContentBounds = Rectangle.FromLTRB(layout.TabContentMargin.Left, _tabStripBottom + layout.TabContentMargin.Top,
                    Width - layout.TabContentMargin.Right, Math.Max(_tabStripBottom + layout.TabContentMargin.Top, contentBottom));
                foreach (RibbonTab tab in Tabs)
                {
                    if (tab.IsFloating)
                        continue;
                    tab.SetTabContentBounds(_tabContentBounds);
                }
            }

            // The first visible tab is shown until another is picked.
            if (ActiveTab == null && !Minimized && Tabs.FirstVisible != null)
                ActiveTab = Tabs.FirstVisible;
            else if (ActiveTab != null && !Minimized && !ActiveTab.IsFloating)
                ActiveTab.LayoutChildren();
        }

        private void LayoutQuickAccessToolbar(Graphics g, RibbonLayout layout)
        {
            RibbonQuickAccessToolbar qat = QuickAccessToolbar;
            if (!qat.Visible)
            {
                qat.SetBounds(Rectangle.Empty);
                return;
            }
            Size size = qat.MeasureSize(this, new RibbonElementMeasureSizeEventArgs(g, RibbonElementSizeMode.Compact));
            switch (qat.Position)
            {
                case RibbonQuickAccessToolbarPosition.Top:
                    int left = Math.Max(layout.QuickAccessToolbarMinLeft, layout.QuickAccessToolbarMargin.Left);
                    if (ApplicationMenu.Visible && ApplicationMenu.Bounds.Top < CaptionBarSize)
                        left = Math.Max(left, ApplicationMenu.Bounds.Right + layout.QuickAccessToolbarMargin.Left);
                    qat.SetBounds(new Rectangle(left, (CaptionBarSize - size.Height) / 2, size.Width, size.Height));
                    break;
                case RibbonQuickAccessToolbarPosition.Bottom:
                    int top = layout.GetFullHeightWithoutBottomBar(this) - CaptionOffset;
                    if (Minimized)
                        top = _tabStripBottom + 1;
                    qat.SetBounds(new Rectangle(layout.QuickAccessToolbarPadding.Left, top + (layout.BottomBarHeight - size.Height) / 2, size.Width, size.Height));
                    break;
                default:
                    int tabTop = layout.TabsMargin.Top - CaptionOffset;
                    int x = layout.TabsMargin.Left;
                    if (ApplicationMenu.Visible && !ApplicationMenu.Bounds.IsEmpty)
                        x = ApplicationMenu.Bounds.Right + layout.TabsMargin.Left;
                    qat.SetBounds(new Rectangle(x, tabTop + (_tabStripBottom - tabTop - size.Height) / 2, size.Width, size.Height));
                    break;
            }
        }

        #endregion

        #region Painting

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_updateSuspender.IsActive)
                return;

            Graphics g = e.Graphics;
            Rectangle clip = e.ClipRectangle;
            RibbonRenderer renderer = Renderer;

            renderer.OnRenderRibbonBackground(new RibbonRenderEventArgs(this, g, clip));

            if (CaptionBarVisible)
                renderer.OnRenderRibbonCaptionBar(new RibbonRenderEventArgs(this, g, CaptionBarBounds));

            if (ActiveTab != null && !Minimized && !ActiveTab.IsFloating && TabBarVisible)
                renderer.OnRenderRibbonTabContentBackground(new RibbonTabRenderEventArgs(this, g, clip, ActiveTab));
            else if (ActiveTab != null && !Minimized && !ActiveTab.IsFloating)
                renderer.OnRenderRibbonTabContentBackground(new RibbonTabRenderEventArgs(this, g, clip, ActiveTab));

            if (TabBarVisible)
            {
                foreach (RibbonTab tab in Tabs.VisibleElements)
                {
                    if (tab.IsFloating)
                        continue;
                    tab.OnPaint(this, new RibbonElementPaintEventArgs(tab.TabBounds, g, RibbonElementSizeMode.None, this));
                }
            }
            else if (ActiveTab != null && !Minimized)
            {
                ActiveTab.PaintContent(new RibbonElementPaintEventArgs(ActiveTab.TabContentBounds, g, RibbonElementSizeMode.None, this), true);
            }

            if (ApplicationMenu.Visible && !ApplicationMenu.Bounds.IsEmpty)
                ApplicationMenu.OnPaint(this, new RibbonElementPaintEventArgs(ApplicationMenu.Bounds, g, RibbonElementSizeMode.None, this));

            if (QuickAccessToolbar.Visible)
                QuickAccessToolbar.OnPaint(this, new RibbonElementPaintEventArgs(QuickAccessToolbar.Bounds, g, RibbonElementSizeMode.Compact, this));

            if (TabBarVisible)
                TabStripAccessToolbar.OnPaint(this, new RibbonElementPaintEventArgs(TabStripAccessToolbar.Bounds, g, RibbonElementSizeMode.Compact, this));

            if (Minimized)
                renderer.OnRenderRibbonMinimizedBottomLine(new RibbonRenderEventArgs(this, g, clip));
        }

        void IElementCanvas.Invalidate(Rectangle bounds)
        {
            if (!_updateSuspender.IsActive)
                Invalidate(bounds);
        }

        void IElementCanvas.Invalidate()
        {
            if (!_updateSuspender.IsActive)
                Invalidate();
        }

        void IVisualElementContainer.Invalidate(IVisualElement element)
        {
            Invalidate(Rectangle.Inflate(element.Bounds, 1, 1));
        }

        DragDropEffects IVisualElementContainer.DoDragDrop(object data, DragDropEffects allowedEffects, IVisualElement element)
        {
            return DoDragDrop(data, allowedEffects);
        }

        #endregion

        #region Mouse

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // A right click on the blank ribbon offers the ribbon's own commands.
            if (e.Button == MouseButtons.Right && _sensor.HittedItem == null && _sensor.HittedGroup == null
                && _sensor.HittedTab == null && !TabStripAccessToolbar.Bounds.Contains(e.Location))
            {
                CommandDesigner.UpdateItems(this);
                CommandDesigner.targetContextMenu.Show(this, e.Location);
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            // A double click on a tab header minimizes or restores the ribbon.
            RibbonTab tab = ElementUtils.HitTest(Tabs.VisibleElements, e.Location);
            if (e.Button == MouseButtons.Left && tab != null && !IsDesignMode)
                Minimized = !Minimized;
        }

        #endregion

        #region Owner interfaces

        IList IRibbonElementsOwner.Elements
        {
            get { return Tabs; }
        }

        Control IRibbonElementsOwner.ElementsCanvas
        {
            get { return this; }
        }

        public IEnumerable<Component> GetAllChildComponents()
        {
            List<Component> result = new List<Component>();
            result.AddRange(Tabs.ToArray());
            result.Add(ApplicationMenu);
            result.Add(QuickAccessToolbar);
            result.Add(TabStripAccessToolbar);
            return result;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _sensor.Dispose();
                TouchModeManager.Default.RemoveTouchModeComponent(this);
                if (IsMinimizePopupOpen)
                    _minimizePopup.Close();
            }
            base.Dispose(disposing);
        }
    }
}
