using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// Listens to the mouse on a control that paints ribbon elements and hands the input to the
    /// element under the pointer: it tracks which tab, group and item are hit, keeps their hover
    /// state and raises their mouse and click events. One sensor serves one set of elements: a whole
    /// ribbon, the content of one tab, or a list of items; several sensors may share a control.
    /// </summary>
    public class RibbonMouseSensor : IDisposable
    {
        private readonly Control _control;
        private readonly Ribbon _ribbon;
        private readonly RibbonTab _tab;
        private readonly IEnumerable<RibbonItem> _items;
        private readonly bool _ribbonTarget;
        private int _suspended;
        private bool _disposed;

        private RibbonTab _hittedTab;
        private RibbonTab _hittedTabHeader;
        private RibbonGroup _hittedGroup;
        private RibbonItem _hittedItem;
        private RibbonItem _hittedSubItem;
        private bool _hittedScrollLeft;
        private bool _hittedScrollRight;

        private RibbonTab _selectedTab;
        private RibbonGroup _selectedGroup;
        private RibbonItem _selectedItem;
        private RibbonItem _selectedSubItem;

        private RibbonElement _pressedTabHeader;
        private RibbonElement _pressedGroup;
        private RibbonElement _pressedItem;
        private RibbonElement _pressedSubItem;
        private RibbonElement _captured;

        /// <summary>
        /// Senses a whole ribbon: the application menu, the quick access toolbar, the tab headers
        /// and the content of the active tab.
        /// </summary>
        public RibbonMouseSensor(Control control, Ribbon ribbon)
            : this(control, ribbon, null, null)
        {
            _ribbonTarget = true;
        }

        /// <summary>
        /// Senses the groups and items of one tab.
        /// </summary>
        public RibbonMouseSensor(Control control, Ribbon ribbon, RibbonTab tab)
            : this(control, ribbon, tab, null)
        {
        }

        /// <summary>
        /// Senses a list of items.
        /// </summary>
        public RibbonMouseSensor(Control control, Ribbon ribbon, IEnumerable<RibbonItem> items)
            : this(control, ribbon, null, items)
        {
        }

        private RibbonMouseSensor(Control control, Ribbon ribbon, RibbonTab tab, IEnumerable<RibbonItem> items)
        {
            if (control == null)
                throw new ArgumentNullException("control");
            _control = control;
            _ribbon = ribbon;
            _tab = tab;
            _items = items;

            _control.MouseMove += control_MouseMove;
            _control.MouseDown += control_MouseDown;
            _control.MouseUp += control_MouseUp;
            _control.MouseLeave += control_MouseLeave;
        }

        #region Properties

        public Control Control
        {
            get { return _control; }
        }

        public Ribbon Ribbon
        {
            get { return _ribbon; }
        }

        /// <summary>
        /// When set, the sensor works inside this group only, as on a group popup.
        /// </summary>
        public RibbonGroup GroupLimit { get; set; }

        public RibbonTab HittedTab
        {
            get { return _hittedTab; }
        }

        public RibbonGroup HittedGroup
        {
            get { return _hittedGroup; }
        }

        /// <summary>
        /// The item under the pointer, or the innermost one when items are nested.
        /// </summary>
        public RibbonItem HittedItem
        {
            get { return _hittedSubItem ?? _hittedItem; }
        }

        /// <summary>
        /// The highlighted item; setting it moves the highlight, as the keyboard does.
        /// </summary>
        public RibbonItem SelectedItem
        {
            get { return _selectedSubItem ?? _selectedItem; }
            set
            {
                Select(ref _selectedSubItem, null, EventArgs.Empty);
                Select(ref _selectedItem, value, EventArgs.Empty);
            }
        }

        #endregion

        public void Suspend()
        {
            _suspended++;
        }

        public void Resume()
        {
            if (_suspended > 0)
                _suspended--;
        }

        /// <summary>
        /// Sends all mouse input to the element until the button is released.
        /// </summary>
        public void CaptureMouse(RibbonElement element)
        {
            _captured = element;
        }

        /// <summary>
        /// Forgets what was hit and highlighted, as after the content under the pointer changed.
        /// </summary>
        public void Reset()
        {
            Select(ref _selectedSubItem, null, EventArgs.Empty);
            Select(ref _selectedItem, null, EventArgs.Empty);
            Select(ref _selectedGroup, null, EventArgs.Empty);
            Select(ref _selectedTab, null, EventArgs.Empty);
            _hittedTab = _hittedTabHeader = null;
            _hittedGroup = null;
            _hittedItem = _hittedSubItem = null;
            _pressedTabHeader = _pressedGroup = _pressedItem = _pressedSubItem = null;
            _captured = null;
        }

        #region Hit testing

        private void HitTest(Point p)
        {
            _hittedTab = _hittedTabHeader = null;
            _hittedGroup = null;
            _hittedItem = _hittedSubItem = null;
            _hittedScrollLeft = _hittedScrollRight = false;

            if (_ribbonTarget)
                HitTestRibbon(p);
            else if (_tab != null)
                HitTestTabContent(_tab, p);
            else if (_items != null)
            {
                if (GroupLimit != null && GroupLimit.Bounds.Contains(p))
                    _hittedGroup = GroupLimit;
                HitTestItems(_items, p);
            }
        }

        private void HitTestRibbon(Point p)
        {
            Ribbon ribbon = _ribbon;
            if (ribbon.ApplicationMenu.Visible && ribbon.ApplicationMenu.Bounds.Contains(p))
            {
                _hittedItem = ribbon.ApplicationMenu;
                return;
            }
            if (ribbon.QuickAccessToolbar.Visible && ribbon.QuickAccessToolbar.Bounds.Contains(p))
            {
                HitTestItems(ribbon.QuickAccessToolbar.Items.VisibleElements, p);
                return;
            }
            // The tab strip toolbar has a sensor of its own.
            if (ribbon.TabStripAccessToolbar.Visible && ribbon.TabStripAccessToolbar.Bounds.Contains(p))
                return;
            if (ribbon.TabBarVisible)
            {
                foreach (RibbonTab tab in ribbon.Tabs.VisibleElements)
                {
                    if (tab.TabBounds.Contains(p))
                    {
                        _hittedTab = _hittedTabHeader = tab;
                        return;
                    }
                }
            }
            RibbonTab active = ribbon.ActiveTab;
            if (active != null && !ribbon.Minimized && !active.IsFloating && active.TabContentBounds.Contains(p))
                HitTestTabContent(active, p);
        }

        private void HitTestTabContent(RibbonTab tab, Point p)
        {
            _hittedTab = tab;
            if (tab.ScrollLeftVisible && tab.ScrollLeftBounds.Contains(p))
            {
                _hittedScrollLeft = true;
                return;
            }
            if (tab.ScrollRightVisible && tab.ScrollRightBounds.Contains(p))
            {
                _hittedScrollRight = true;
                return;
            }
            foreach (RibbonGroup group in tab.Groups.VisibleElements)
            {
                if (GroupLimit != null && group != GroupLimit)
                    continue;
                if (!group.Bounds.Contains(p))
                    continue;
                _hittedGroup = group;
                // A collapsed group shows its items in a popup only.
                if (group.SizeMode != RibbonElementSizeMode.Overflow || group.PopUp == _control)
                    HitTestItems(group.ItemsOnBar, p);
                return;
            }
        }

        private void HitTestItems(IEnumerable<RibbonItem> items, Point p)
        {
            foreach (RibbonItem item in items)
            {
                if (!item.Visible || !item.Bounds.Contains(p))
                    continue;
                _hittedItem = item;
                IContainsSelectableRibbonItems container = item as IContainsSelectableRibbonItems;
                if (container != null && container.GetContentBounds().Contains(p))
                {
                    foreach (RibbonItem sub in container.GetItems())
                    {
                        if (sub.Visible && sub.Bounds.Contains(p))
                        {
                            _hittedSubItem = sub;
                            break;
                        }
                    }
                }
                return;
            }
        }

        #endregion

        #region Mouse events

        private bool Ignored
        {
            get { return _disposed || _suspended > 0 || !_control.Enabled; }
        }

        private void control_MouseMove(object sender, MouseEventArgs e)
        {
            SenseMouseMove(e);
        }

        public void SenseMouseMove(MouseEventArgs e)
        {
            if (Ignored)
                return;
            if (_captured != null)
            {
                _captured.InvokeMouseMove(e);
                return;
            }

            HitTest(e.Location);

            Select(ref _selectedTab, _hittedTabHeader, e);
            Select(ref _selectedGroup, _hittedGroup, e);
            Select(ref _selectedItem, _hittedItem, e);
            Select(ref _selectedSubItem, _hittedSubItem, e);
            UpdateScrollSelection();

            if (_hittedTabHeader != null)
                _hittedTabHeader.InvokeMouseMove(e);
            if (_hittedGroup != null)
                _hittedGroup.InvokeMouseMove(e);
            if (_hittedItem != null)
                _hittedItem.InvokeMouseMove(e);
            if (_hittedSubItem != null)
                _hittedSubItem.InvokeMouseMove(e);
        }

        private void UpdateScrollSelection()
        {
            RibbonTab tab = _tab ?? (_ribbon != null ? _ribbon.ActiveTab : null);
            if (tab == null)
                return;
            if (tab.ScrollLeftSelected != _hittedScrollLeft)
            {
                tab.SetScrollLeftSelected(_hittedScrollLeft);
                _control.Invalidate(tab.ScrollLeftBounds);
            }
            if (tab.ScrollRightSelected != _hittedScrollRight)
            {
                tab.SetScrollRightSelected(_hittedScrollRight);
                _control.Invalidate(tab.ScrollRightBounds);
            }
        }

        private void control_MouseDown(object sender, MouseEventArgs e)
        {
            if (Ignored)
                return;
            if (_captured != null)
            {
                _captured.InvokeMouseDown(e);
                return;
            }

            HitTest(e.Location);
            _pressedTabHeader = _hittedTabHeader;
            _pressedGroup = _hittedGroup;
            _pressedItem = _hittedItem;
            _pressedSubItem = _hittedSubItem;

            if (_hittedScrollLeft || _hittedScrollRight)
            {
                RibbonTab tab = _hittedTab;
                if (_hittedScrollLeft)
                    tab.SetScrollLeftPressed(true);
                else
                    tab.SetScrollRightPressed(true);
                return;
            }

            if (_hittedTabHeader != null)
                _hittedTabHeader.InvokeMouseDown(e);
            if (_hittedGroup != null)
                _hittedGroup.InvokeMouseDown(e);
            if (_hittedItem != null)
                _hittedItem.InvokeMouseDown(e);
            if (_hittedSubItem != null)
                _hittedSubItem.InvokeMouseDown(e);
        }

        private void control_MouseUp(object sender, MouseEventArgs e)
        {
            if (Ignored)
                return;
            if (_captured != null)
            {
                RibbonElement captured = _captured;
                _captured = null;
                captured.InvokeMouseUp(e);
                if (captured.Bounds.Contains(e.Location))
                    RaiseClick(captured, e);
                return;
            }

            RibbonTab tab = _tab ?? (_ribbon != null ? _ribbon.ActiveTab : null);
            if (tab != null)
            {
                if (tab.ScrollLeftPressed)
                    tab.SetScrollLeftPressed(false);
                if (tab.ScrollRightPressed)
                    tab.SetScrollRightPressed(false);
            }

            HitTest(e.Location);

            RibbonElement tabHeader = _pressedTabHeader, group = _pressedGroup, item = _pressedItem, subItem = _pressedSubItem;
            _pressedTabHeader = _pressedGroup = _pressedItem = _pressedSubItem = null;

            if (tabHeader != null)
                tabHeader.InvokeMouseUp(e);
            if (group != null)
                group.InvokeMouseUp(e);
            if (item != null)
                item.InvokeMouseUp(e);
            if (subItem != null)
                subItem.InvokeMouseUp(e);

            // The click goes to the innermost element that was pressed and is still under the
            // pointer.
            if (subItem != null)
            {
                if (subItem == _hittedSubItem)
                    RaiseClick(subItem, e);
            }
            else if (item != null)
            {
                if (item == _hittedItem && _hittedSubItem == null)
                    RaiseClick(item, e);
            }
            else if (group != null)
            {
                if (group == _hittedGroup && _hittedItem == null)
                    RaiseClick(group, e);
            }
            else if (tabHeader != null && tabHeader == _hittedTabHeader)
            {
                RaiseClick(tabHeader, e);
            }
        }

        private static void RaiseClick(RibbonElement element, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                element.InvokeClick(EventArgs.Empty);
            element.InvokeMouseClick(e);
        }

        private void control_MouseLeave(object sender, EventArgs e)
        {
            if (Ignored)
                return;
            Select(ref _selectedSubItem, null, e);
            Select(ref _selectedItem, null, e);
            Select(ref _selectedGroup, null, e);
            Select(ref _selectedTab, null, e);
            _hittedScrollLeft = _hittedScrollRight = false;
            UpdateScrollSelection();
            _hittedTab = _hittedTabHeader = null;
            _hittedGroup = null;
            _hittedItem = _hittedSubItem = null;
        }

        /// <summary>
        /// Moves the highlight from the old element to the new one, raising leave and enter.
        /// </summary>
        private static void Select<T>(ref T selected, T hitted, EventArgs e) where T : RibbonElement
        {
            if (selected == hitted)
                return;
            T old = selected;
            selected = hitted;
            if (old != null)
            {
                old.SetSelected(false);
                old.InvokeMouseLeave(e);
                old.Invalidate();
            }
            if (hitted != null)
            {
                hitted.SetSelected(true);
                hitted.InvokeMouseEnter(e);
                hitted.Invalidate();
            }
        }

        #endregion

        public void Dispose()
        {
            if (_disposed)
                return;
            _disposed = true;
            _control.MouseMove -= control_MouseMove;
            _control.MouseDown -= control_MouseDown;
            _control.MouseUp -= control_MouseUp;
            _control.MouseLeave -= control_MouseLeave;
        }
    }
}
