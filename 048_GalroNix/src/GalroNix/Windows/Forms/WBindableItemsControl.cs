/*
 * An items control whose child view controls are generated from a list data source through
 * WinForms data binding. Changing DataSource, DataMember or the binding context calls
 * SetDataBinding. That method gets a CurrencyManager from the BindingContext, moves event
 * subscriptions from the old manager and IBindingList to the new ones, and reloads. After that,
 * ListChanged events patch single view items by index, while resets and metadata changes rebuild
 * everything. View items come from the ViewItemCreating handler, or else from an ItemType instance
 * filled in by ViewItemUpdating. Each view item keeps its data row in Tag.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using System.Drawing.Design;
using System.Data;
using GalroNix.Windows.Data;

#endregion

namespace GalroNix.Windows.Forms
{
  public class WBindableItemsControl : WItemsControl
  {
    #region Data source and member

    private object m_dataSource;

    [Category("Data")]
    [Browsable(true)]
    [RefreshProperties(RefreshProperties.Repaint)]
    [DefaultValue(null)]
    public object DataSource
    {
      get
      {
        return m_dataSource;
      }
      set
      {
        if (m_dataSource != value)
        {
          // Null is allowed. It makes SetDataBinding drop the current manager without reloading
          // the items.
          if (value != null && !(value is IList) && !(value is IListSource))
          {
            throw new ArgumentException("Data source must be IList or IListSource");
          }
          m_dataSource = value;
          SetDataBinding();
          OnDataSourceChanged(EventArgs.Empty);
        }
      }
    }

    /// <summary>
    /// Design-time alias for DataSource that carries the IListSource attribute provider for the
    /// designer. It is hidden from serialization, so the value is not written twice.
    /// </summary>
    [Category("Data")]
    [RefreshProperties(RefreshProperties.Repaint)]
    [AttributeProvider(typeof(IListSource))]
    [DefaultValue(null)]
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public object DataSourceDesignTime
    {
      get
      {
        return DataSource;
      }
      set
      {
        DataSource = value;
      }
    }

    public event EventHandler DataSourceChanged;

    protected virtual void OnDataSourceChanged(EventArgs e)
    {
      if (DataSourceChanged != null)
        DataSourceChanged(this, e);
    }

    #endregion

    #region Data Member

    protected virtual void OnDataMemberChanged(EventArgs e)
    {
      if (DataMemberChanged != null)
        DataMemberChanged(this, e);
    }

    public event EventHandler DataMemberChanged;

    private string m_DataMember;
    [Category("Data")]
    [Editor("System.Windows.Forms.Design.DataMemberListEditor, System.Design", typeof(UITypeEditor))]
    [DefaultValue(null)]
    public string DataMember
    {
      get { return m_DataMember; }
      set
      {
        if (m_DataMember != value)
        {
          m_DataMember = value;
          SetDataBinding();
          OnDataMemberChanged(EventArgs.Empty);
        }
      }
    }

    #endregion

    #region DataBinding

    protected CurrencyManager m_currencyManager;
    private IBindingList m_bindingList;

    private void SetDataBinding()
    {
      // Nothing happens until a BindingContext exists. OnBindingContextChanged and
      // OnParentBindingContextChanged call this again once one is available.
      if (BindingContext != null)
      {
        CurrencyManager currencyManager = null;
        IBindingList bindingList = null;
        bool changedDataSource = false, changedItems = false;

        if (DataSource != null)
        {
          // One BindingContext returns the same manager for the same source and member, so a
          // repeat call finds nothing changed and does not reload.
          currencyManager = (CurrencyManager)BindingContext[DataSource, DataMember];
          if (currencyManager != null)
            bindingList = currencyManager.List as IBindingList;
        }

        // Handlers move from the old manager to the new one, so events from a replaced source stop
        // reaching this control.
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

        // Columns load before items. A new manager reloads both, while a new list under the same
        // manager reloads only the items.
        if (changedDataSource)
          LoadColumnsFromSource();

        if (changedItems)
          LoadItemsFromSource();
      }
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
      LoadColumnsFromSource();
      LoadItemsFromSource();
    }

    private void currencyManager_PositionChanged(object sender, EventArgs e)
    {
      SetSelectedIndex(m_currencyManager.Position);
    }

    private void currencyManager_ItemChanged(object sender, ItemChangedEventArgs e)
    {
      // Index -1 signals a change to the whole list. If the manager now exposes a different list
      // object, the ListChanged subscription moves to it before the reload.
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
          // Use CurrencyManager[index]
          object changedObject = m_currencyManager.List[e.NewIndex];
          // View items are looked up by position, which relies on view item i matching list row i.
          BeginUpdate();
          UpdateViewItem(changedObject, e.NewIndex);
          EndUpdate();
          break;

        case ListChangedType.ItemAdded:
          object addedObject = m_currencyManager.List[e.NewIndex];

          // A DataRowView that is still new (pending from AddNew) is skipped. A row that is not
          // new, or any object that is not a DataRowView, gets a view item at once.
          DataRowView addedRow = addedObject as DataRowView;
          if (addedRow == null || !addedRow.IsNew)
          {
            BeginUpdate();
            Control viewItem = BuildItemForRow(addedObject);
            if (viewItem != null)
              InsertItem(e.NewIndex, viewItem);
            EndUpdate();
          }
          break;

        case ListChangedType.ItemDeleted:
          // The bound check covers a view shorter than the list, such as when BuildItemForRow
          // returned null for some rows.
          if (e.NewIndex < Items.Count)
            RemoveAt(e.NewIndex);
          break;

        case ListChangedType.ItemMoved:
          {
            BeginUpdate();
            // The existing control is moved rather than rebuilt: it is taken out of the old index
            // and inserted at the new one.
            Control control = GetAt(e.OldIndex);
            Items.Remove(control);
            InsertItem(e.NewIndex, control);
            EndUpdate();
          }
          break;

        case ListChangedType.PropertyDescriptorAdded:
        case ListChangedType.PropertyDescriptorDeleted:
        case ListChangedType.PropertyDescriptorChanged:
          OnObjectMetaChanged();
          break;
      }
    }

    public void UpdateItem(object item)
    {
      // Searches by reference equality on Tag. An item without a view item is ignored.
      int i = GetViewItemIndexByItem(item);
      if (i != -1)
        UpdateViewItem(item, i);
    }

    private int GetViewItemIndexByItem(object item)
    {
      for (int i = 0; i < Items.Count; i++)
      {
        Control viewItem = GetAt(i);
        if (viewItem.Tag == item)
          return i;
      }
      return -1;
    }

    #endregion

    /// <summary>
    /// Causes all view items to update themselves.
    /// </summary>
    public void UpdateAllItems()
    {
      using (this.BeginUpdate())
      {
        for (int i = 0; i < Items.Count; i++)
        {
          Control viewItem = GetAt(i);
          UpdateViewItem(viewItem.Tag, i);
        }
      }
    }

    /// <summary>
    /// Without a ViewItemUpdating handler, this does nothing.
    /// </summary>
    protected virtual void UpdateViewItem(object item, int index)
    {
      if (ViewItemUpdating != null)
      {
        ViewItemEventArgs<Control> e = new ViewItemEventArgs<Control>
        {
          Item = item,
          ViewItem = GetAt(index)
        };

        ViewItemUpdating(this, e);
      }
    }

    protected virtual Control BuildItemForRow(object row)
    {
      // ViewItemCreating takes priority. A handler that leaves ViewItem null means the row gets no
      // view item.
      if (ViewItemCreating != null)
      {
        // the user have created a ViewItemCrating handler
        ViewItemEventArgs<Control> e = new ViewItemEventArgs<Control>
        {
          Item = row
        };
        ViewItemCreating(this, e);
        if (e.ViewItem != null)
          e.ViewItem.Tag = row;

        return e.ViewItem;
      }
      else if (ViewItemUpdating != null && ItemType!=null)
      {
        // the user didin't created a ViewItemCrating handler
        // so we automatically createa a control from ItemType
        // and invoke ViewItemUpdating to update it

        Control viewItem = Activator.CreateInstance(ItemType) as Control;
        // If ItemType does not derive from Control, viewItem is null and the handler receives a
        // null ViewItem.
        ViewItemEventArgs<Control> e = new ViewItemEventArgs<Control>
        {
          Item = row,
          ViewItem = viewItem
        };
        ViewItemUpdating(this, e);
        if (e.ViewItem != null)
          e.ViewItem.Tag = row;

        return e.ViewItem;
      }
      else
        return null;
    }

    public event EventHandler<ViewItemEventArgs<Control>> ViewItemCreating;
    public event EventHandler<ViewItemEventArgs<Control>> ViewItemUpdating;

    /// <summary>
    /// The control type created with its parameterless constructor when no ViewItemCreating handler
    /// is attached.
    /// </summary>
    public Type ItemType;

    #region loading of columns and items

    protected virtual void LoadColumnsFromSource()
    {

    }

    protected void LoadItemsFromSource()
    {
      BeginUpdate();

      try
      {
        // Rebuilds from scratch: all view items are cleared, then one is built per list row,
        // skipping rows whose builder returns null. This needs m_currencyManager to be set.
        Items.Clear();

        IList items = m_currencyManager.List;
        int count = items.Count;

        for (int i = 0; i < count; i++)
        {
          Control viewItem = BuildItemForRow(items[i]);
          if (viewItem != null)
            AddItem(viewItem);
        }

        int currentRow = m_currencyManager.Position;
        if (currentRow != -1)
          SetSelectedIndex(currentRow);
      }
      finally
      {
        // EndUpdate runs even if building a view item throws, so every BeginUpdate here is paired.
        EndUpdate();
      }
    }

    protected virtual void OnObjectMetaChanged()
    {
    }

    bool m_changingIndex;

    private void SetSelectedIndex(int index)
    {
      if (!m_changingIndex)
      {
        m_changingIndex = true;

        m_changingIndex = false;
      }
    }

    #endregion
  }
}
