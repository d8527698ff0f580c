/*
 * Holds a list of items and one selected item for a view, raising a property-change notice when
 * either is replaced by a different value. A command made on first use removes the selected item,
 * and HasSelectedItem is handed to it with RemoveSelectedItem. The explicit IItemsViewModel.Items
 * lets callers work with the list as a plain object.
 */
using System;
using System.Collections.Generic;
using GalroNix.Framework.ComponentModel;
using GalroNix.Windows.Input;

namespace GalroNix.Windows.Views
{
    public class ItemsViewModel : AssemblyViewModelBase, IItemsViewModel
    {
        protected ItemList<Object> m_Items = new ItemList<object>();

        public ItemList<Object> Items
        {
            get
            {
                return m_Items;
            }
            set
            {
                // Setting the same list again returns early without raising PropertyChanged.
                if(m_Items == value)
                {
                    return;
                }
                m_Items = value;
                RaisePropertyChanged("Items");
            }
        }

        private Object m_SelectedItem;
        public Object SelectedItem
        {
            get
            {
                return m_SelectedItem;
            }
            set
            {
                if (m_SelectedItem == value)
                {
                    return;
                }
                m_SelectedItem = value;
                RaisePropertyChanged("SelectedItem");
            }
        }

        /// <summary>
        /// Checks whether an item is selected.
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        protected bool HasSelectedItem(Object e)
        {
            // Ignores its argument and looks only at SelectedItem.
            return SelectedItem != null;
        }

        private IViewCommand m_CommandRemoveSelectedItem;
        /// <summary>
        /// Command that removes the selected item.
        /// </summary>
        public IViewCommand CommandRemoveSelectedItem
        {
            get
            {
                // Built on first read and reused afterward.
                if(m_CommandRemoveSelectedItem == null)
                {
                    m_CommandRemoveSelectedItem = CreateViewCommand("RemoveSelectedItem", RemoveSelectedItem, HasSelectedItem);
                }
                return m_CommandRemoveSelectedItem;
            }
        }

        /// <summary>
        /// Removes the selected item from the items.
        /// </summary>
        public void RemoveSelectedItem()
        {
            // With no selection there is nothing to remove, so the call does nothing.
            if (SelectedItem == null)
                return;

            Items.Remove(SelectedItem);
        }
        #region IItemsViewModel Members

        object IItemsViewModel.Items
        {
            get
            {
                return Items;
            }
            set
            {
                // A value that is not an ItemList<object> becomes null through the as cast, and
                // that null is stored as Items.
                Items = value as ItemList<object>;
            }
        }
        #endregion
    }
}
