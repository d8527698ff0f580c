/*
 * Binds a list data source to a tool strip. A ListBinding, created once on demand, passes list
 * additions, removals and clears to this class's handlers, and a change of the whole list object
 * rebuilds the tree model and binds again. The binding is created from EnsureModel, EndInit or
 * SetList. It is created only when a DataSource and a binding-context control both exist. The
 * context control falls back to the target strip, or to the owner of the target item.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Data;
using System.Collections;
using GalroNix.Windows.Forms;

namespace GalroNix.Windows.Forms
{
  public class ToolStripListBinder : ToolStripTreeModelBinder
  {
    protected ListBinding listBinding;
    
    public ToolStripListBinder() : base()
		{
		}

		public ToolStripListBinder(IContainer container) : base(container)
		{
		}
    
    public void UpdateListBinding()
    {
      // The binding is created at most once, and later changes to DataSource do not replace an
      // existing binding.
      if (listBinding != null)
        return;

      if (DataSource != null && BindingContextControl != null)
      {
        listBinding = new ListBinding(BindingContextControl, DataSource, DataMember)
        {
          ItemAddHandler = OnAddListItem,
          ItemClearHandler = Clear,
          ItemRemoveHandler = RemoveItem
        };
        listBinding.ListObjectChanged += listBinding_ListObjectChanged;
        listBinding.Activate();
      }
    }

    void listBinding_ListObjectChanged(object sender, EventArgs e)
    {
      // The model is rebuilt even for a null list, but Bind runs only when there is a list.
      Model = TreeModelUtility.CreateSimpleModel(listBinding.List);
      if (listBinding.List != null)
        Bind();
    }
    
		protected override void EnsureModel()
    {
      UpdateListBinding();
		}

    Control contextControl;

    public Control BindingContextControl
    {
      get
      {
        if (contextControl != null)
          return contextControl;

        if (TargetStrip != null)
          return TargetStrip;

        if (TargetItem != null)
          return TargetItem.Owner;

        return null;
      }
      set
      {
        contextControl = value;
      }
    }

    public bool ShouldSerializeBindingContextControl()
    {
      return contextControl != null;
    }

    protected IList dataList
    {
      get { return listBinding.List; }
    }

    public void SetList(IList list)
    {
      SetList(BindingContextControl, list);
    }

    /// <summary>
    /// Set the data source as [list], and associate the context control
    /// [control] to the binding.
    /// </summary>
    /// <param name="control"></param>
    /// <param name="list"></param>
    public void SetList(Control control, IList list)
    {
      contextControl = control;

      DataSource = list;

      UpdateListBinding();
    }

    protected void OnAddListItem(object item)
    {
      // Inserts at the item's index in the data list, so the strip's order follows the list's
      // order.
      AddTopItem(item, ViewSource, useMenuItemForTopItem, dataList.IndexOf(item));
    }

    protected ToolStripItem GetFirstViewItem(object item)
    {
      foreach (ToolStripItem viewItem in ViewSource)
        if (viewItem.Tag == item)
          return viewItem;

      return null;
    }

    protected ToolStripItem GetItemToDelete(object item)
    {
      // For a null item, this picks the first in-range view item whose Tag is no longer in the
      // data list.
      if (item != null)
        return GetFirstViewItem(item);

      foreach (ToolStripItem i in ViewSource)
      {
        if (i.Tag != null && IsInRange(i) && !dataList.Contains(i.Tag))
        {
          return i;
        }
      }
      return null;
    }

    protected void RemoveItem(object item)
    {
      ToolStripItem viewItem = GetItemToDelete(item);
      if(viewItem != null)
        ViewSource.Remove(viewItem);
    }
   
    public override void EndInit()
    {
      base.EndInit();

      EnsureItemsContainer();
      EnsurePositionProvider();

      // The binding is attempted only after initialization ends, once the item container and
      // position provider are in place.
      UpdateListBinding();
    }

    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
      if (listBinding != null)
      {
        listBinding.Dispose();
        listBinding = null;
      }
    }
  }
}
