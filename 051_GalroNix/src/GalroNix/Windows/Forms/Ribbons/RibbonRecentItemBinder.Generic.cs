using System;
using System.Collections.Generic;
using GalroNix.Windows.RecentItemManagement;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// The item a recent-item entry stands for.
    /// </summary>
    public class RecentItemClickEventArgs<T> : EventArgs
    {
        public RecentItemClickEventArgs(T item)
        {
            Item = item;
        }

        public T Item { get; private set; }
    }

    /// <summary>
    /// Shows a recent-item list as the recent items of a ribbon's application menu: one entry per
    /// item, rebuilt when the list changes (or each time the menu opens in real-time mode), and
    /// raises ItemClick with the item chosen.
    /// </summary>
    public class RibbonRecentItemBinder<T> : IRibbonRecentItemBinder
    {
        private Ribbon _ribbon;
        private RecentItemManager<T> _manager;

        public RecentItemManager<T> Manager
        {
            get { return _manager; }
        }

        public Ribbon Ribbon
        {
            get { return _ribbon; }
        }

        /// <summary>
        /// The list is rebuilt each time the application menu opens.
        /// </summary>
        public bool IsRealTimeMode { get; private set; }

        /// <summary>
        /// A Clear entry follows the items.
        /// </summary>
        public bool EnabledClear { get; set; }

        public event EventHandler<RecentItemClickEventArgs<T>> ItemClick;

        /// <summary>
        /// The entries: the application menu's recent items.
        /// </summary>
        public RibbonItemCollection ViewItems
        {
            get { return _ribbon.ApplicationMenu.DropDown.RecentItems; }
        }

        public void Init(Ribbon ribbon, RecentItemManager<T> manager, bool realTimeMode)
        {
            _ribbon = ribbon;
            _manager = manager;
            IsRealTimeMode = realTimeMode;
            if (realTimeMode)
                ribbon.ApplicationMenu.DropDownShowing += ApplicationMenu_DropDownShowing;
            UpdateViewItems();
        }

        private void ApplicationMenu_DropDownShowing(object sender, EventArgs e)
        {
            UpdateViewItems();
        }

        public void UpdateViewItems()
        {
            RibbonItemCollection view = ViewItems;
            view.Clear();
            foreach (T item in new List<T>(_manager.Items))
            {
                RibbonItem viewItem = CreateViewItem(item);
                viewItem.Tag = item;
                viewItem.Click += ViewItem_Click;
                view.Add(viewItem);
            }
            if (EnabledClear && _manager.Items.Count > 0)
            {
                view.Add(new RibbonSeparator());
                RibbonButton clear = new RibbonButton("Clear List");
                clear.Click += delegate { Clear(); };
                view.Add(clear);
            }
        }

        /// <summary>
        /// The entry of one item: a button with its text.
        /// </summary>
        protected virtual RibbonItem CreateViewItem(T item)
        {
            return new RibbonApplicationRecentItem(Convert.ToString(item));
        }

        private void ViewItem_Click(object sender, EventArgs e)
        {
            Open((RibbonItem)sender);
        }

        private void Changed()
        {
            _manager.Save();
            UpdateViewItems();
        }

        public void Open(RibbonItem ribbonItem)
        {
            T item = (T)ribbonItem.Tag;
            if (ItemClick != null)
                ItemClick(this, new RecentItemClickEventArgs<T>(item));
        }

        public void Clear()
        {
            _manager.Items.Clear();
            Changed();
        }

        public void Delete(RibbonItem ribbonItem)
        {
            _manager.Items.Remove((T)ribbonItem.Tag);
            Changed();
        }

        /// <summary>
        /// Keeps the item at the top of the list.
        /// </summary>
        public void Lock(RibbonItem ribbonItem)
        {
            MoveToTop(ribbonItem);
        }

        public void MoveUp(RibbonItem ribbonItem)
        {
            Move((T)ribbonItem.Tag, -1);
        }

        public void MoveDown(RibbonItem ribbonItem)
        {
            Move((T)ribbonItem.Tag, 1);
        }

        public void MoveToTop(RibbonItem ribbonItem)
        {
            T item = (T)ribbonItem.Tag;
            Move(item, -_manager.Items.IndexOf(item));
        }

        public void MoveToBottom(RibbonItem ribbonItem)
        {
            T item = (T)ribbonItem.Tag;
            Move(item, _manager.Items.Count - 1 - _manager.Items.IndexOf(item));
        }

        private void Move(T item, int offset)
        {
            List<T> items = _manager.Items;
            int index = items.IndexOf(item);
            int target = Math.Max(0, Math.Min(items.Count - 1, index + offset));
            if (index < 0 || target == index)
                return;
            items.RemoveAt(index);
            items.Insert(target, item);
            Changed();
        }
    }
}
