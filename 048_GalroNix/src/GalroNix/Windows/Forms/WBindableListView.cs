using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;
using System.Windows.Forms;
using GalroNix.Windows.Data;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A list view that shows the rows of a bound list, one ListViewItem per row, kept in step with
    /// the list's change notifications; the row under the list's position is selected.
    /// </summary>
    public class WBindableListView : ListView
    {
        private object m_dataSource;
        private string m_DataMember;
        protected CurrencyManager m_currencyManager;
        private IBindingList m_bindingList;
        private bool m_changingIndex;

        [Category("Data")]
        [RefreshProperties(RefreshProperties.Repaint)]
        [DefaultValue(null)]
        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get { return m_dataSource; }
            set
            {
                if (m_dataSource == value)
                    return;
                if (value != null && !(value is IList) && !(value is IListSource))
                    throw new ArgumentException("Data source must be IList or IListSource");
                m_dataSource = value;
                SetDataBinding();
            }
        }

        [Category("Data")]
        [Editor("System.Windows.Forms.Design.DataMemberListEditor, System.Design", typeof(UITypeEditor))]
        [DefaultValue(null)]
        public string DataMember
        {
            get { return m_DataMember; }
            set
            {
                if (m_DataMember == value)
                    return;
                m_DataMember = value;
                SetDataBinding();
            }
        }

        /// <summary>
        /// The image list for small icons, as a bindable property.
        /// </summary>
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ImageList SmallImages
        {
            get { return SmallImageList; }
            set { SmallImageList = value; }
        }

        /// <summary>
        /// The row of the selected item; setting it selects that row's item.
        /// </summary>
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SelectedObject
        {
            get { return SelectedItems.Count == 0 ? null : SelectedItems[0].Tag; }
            set
            {
                foreach (ListViewItem item in Items)
                {
                    if (object.Equals(item.Tag, value))
                    {
                        item.Selected = true;
                        item.Focused = true;
                        return;
                    }
                }
            }
        }

        public event EventHandler SelectedObjectChanged;

        public event EventHandler<ViewItemEventArgs<ListViewItem>> ViewItemUpdating;

        private void SetDataBinding()
        {
            if (BindingContext == null)
                return;

            CurrencyManager currencyManager = null;
            IBindingList bindingList = null;
            bool changedDataSource = false, changedItems = false;

            if (DataSource != null)
            {
                currencyManager = (CurrencyManager)BindingContext[DataSource, DataMember ?? string.Empty];
                if (currencyManager != null)
                    bindingList = currencyManager.List as IBindingList;
            }

            if (currencyManager != m_currencyManager)
            {
                if (m_currencyManager != null)
                {
                    m_currencyManager.MetaDataChanged -= currencyManager_MetaDataChanged;
                    m_currencyManager.PositionChanged -= currencyManager_PositionChanged;
                    m_currencyManager.ItemChanged -= currencyManager_ItemChanged;
                }
                m_currencyManager = currencyManager;
                if (currencyManager != null)
                {
                    changedDataSource = true;
                    changedItems = true;
                    currencyManager.MetaDataChanged += currencyManager_MetaDataChanged;
                    currencyManager.PositionChanged += currencyManager_PositionChanged;
                    currencyManager.ItemChanged += currencyManager_ItemChanged;
                }
                else
                {
                    Items.Clear();
                }
            }

            if (bindingList != m_bindingList)
            {
                if (m_bindingList != null)
                    m_bindingList.ListChanged -= bindingList_ListChanged;
                m_bindingList = bindingList;
                if (bindingList != null)
                {
                    changedItems = true;
                    bindingList.ListChanged += bindingList_ListChanged;
                }
            }

            if (changedDataSource)
                LoadColumnsFromSource();
            if (changedItems)
                LoadItemsFromSource();
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            SetDataBinding();
        }

        protected override void OnParentBindingContextChanged(EventArgs e)
        {
            base.OnParentBindingContextChanged(e);
            SetDataBinding();
        }

        private void currencyManager_MetaDataChanged(object sender, EventArgs e)
        {
            OnObjectMetaChanged();
        }

        private void currencyManager_PositionChanged(object sender, EventArgs e)
        {
            SetSelectedIndex(m_currencyManager.Position);
        }

        private void currencyManager_ItemChanged(object sender, ItemChangedEventArgs e)
        {
            if (e.Index == -1 && !object.ReferenceEquals(m_bindingList, m_currencyManager.List))
            {
                if (m_bindingList != null)
                    m_bindingList.ListChanged -= bindingList_ListChanged;
                m_bindingList = m_currencyManager.List as IBindingList;
                if (m_bindingList != null)
                    m_bindingList.ListChanged += bindingList_ListChanged;
                LoadItemsFromSource();
            }
        }

        private void bindingList_ListChanged(object sender, ListChangedEventArgs e)
        {
            switch (e.ListChangedType)
            {
                case ListChangedType.Reset:
                    LoadItemsFromSource();
                    break;
                case ListChangedType.ItemChanged:
                    UpdateViewItem(m_currencyManager.List[e.NewIndex], e.NewIndex);
                    break;
                case ListChangedType.ItemAdded:
                    {
                        object added = m_currencyManager.List[e.NewIndex];
                        DataRowView addedRow = added as DataRowView;
                        if (addedRow == null || !addedRow.IsNew)
                        {
                            ListViewItem item = BuildItemForRow(added);
                            if (item != null)
                                Items.Insert(e.NewIndex, item);
                        }
                    }
                    break;
                case ListChangedType.ItemDeleted:
                    if (e.NewIndex < Items.Count)
                        Items.RemoveAt(e.NewIndex);
                    break;
                case ListChangedType.ItemMoved:
                    {
                        ListViewItem item = Items[e.OldIndex];
                        Items.RemoveAt(e.OldIndex);
                        Items.Insert(e.NewIndex, item);
                    }
                    break;
                case ListChangedType.PropertyDescriptorAdded:
                case ListChangedType.PropertyDescriptorDeleted:
                case ListChangedType.PropertyDescriptorChanged:
                    OnObjectMetaChanged();
                    break;
            }
        }

        /// <summary>
        /// Called when the shape of the rows changes; derived views reload their columns here.
        /// </summary>
        protected virtual void OnObjectMetaChanged()
        {
            LoadItemsFromSource();
        }

        protected virtual void LoadColumnsFromSource()
        {
        }

        /// <summary>
        /// A list item for a row: its text is the row's text, and ViewItemUpdating may fill it.
        /// </summary>
        protected virtual ListViewItem BuildItemForRow(object row)
        {
            ListViewItem item = new ListViewItem(row == null ? string.Empty : row.ToString());
            item.Tag = row;
            if (ViewItemUpdating != null)
                ViewItemUpdating(this, new ViewItemEventArgs<ListViewItem>() { Item = row, ViewItem = item });
            return item;
        }

        protected virtual void UpdateViewItem(object row, int index)
        {
            if (index < 0 || index >= Items.Count)
                return;
            ListViewItem item = Items[index];
            item.Tag = row;
            if (ViewItemUpdating != null)
                ViewItemUpdating(this, new ViewItemEventArgs<ListViewItem>() { Item = row, ViewItem = item });
        }

        protected void LoadItemsFromSource()
        {
            BeginUpdate();
            try
            {
                Items.Clear();
                if (m_currencyManager == null)
                    return;

                IList rows = m_currencyManager.List;
                for (int i = 0; i < rows.Count; i++)
                {
                    ListViewItem item = BuildItemForRow(rows[i]);
                    if (item != null)
                    {
                        if (item.Tag == null)
                            item.Tag = rows[i];
                        Items.Add(item);
                    }
                }

                if (m_currencyManager.Position != -1)
                    SetSelectedIndex(m_currencyManager.Position);
            }
            finally
            {
                EndUpdate();
            }
        }

        private void SetSelectedIndex(int index)
        {
            if (m_changingIndex || index < 0 || index >= Items.Count)
                return;
            m_changingIndex = true;
            try
            {
                Items[index].Selected = true;
                Items[index].Focused = true;
            }
            finally
            {
                m_changingIndex = false;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!m_changingIndex && m_currencyManager != null && SelectedIndices.Count > 0)
            {
                m_changingIndex = true;
                try
                {
                    m_currencyManager.Position = SelectedIndices[0];
                }
                finally
                {
                    m_changingIndex = false;
                }
            }
            if (SelectedObjectChanged != null)
                SelectedObjectChanged(this, EventArgs.Empty);
        }
    }
}
