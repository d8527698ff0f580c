/*
 * A CheckedListBox whose items mirror one list from DataSource, named by ItemsMember, and whose
 * check marks mirror a second list, named by CheckedItemsMember. A ListBinding watches each list
 * and calls the add, remove and clear handlers here, which update Items or the check states.
 * OnItemCheck carries user checks back into the checked list. Both bindings are created outside
 * design mode and released in Dispose.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using GalroNix.Windows.Forms.Data;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// Checkedlist box that support the data binding for ItemsMember and CheckedItemsMember.
    /// </summary>
    public class WDataCheckedListBox : CheckedListBox
    {
        /// <summary>
        /// Tick the item while the corresponding data item is check;
        /// and modify the corresponding data item while the item is ticked.
        /// </summary>
        /// <remarks>Bind to "DataSource" while "DataSourceDesignTime" is setted.</remarks>
        [DefaultValue(""), Category("Data"), Editor("System.Windows.Forms.Design.DataMemberListEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
        public string CheckedItemsMember
        {
            get;
            set;
        }

        /// <summary>
        /// Fill the items from the corresponding data list.
        /// </summary>
        /// <remarks>Bind to "DataSource" while "DataSourceDesignTime" is setted.</remarks>
        [Category("Data"), Editor("System.Windows.Forms.Design.DataMemberListEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor)), DefaultValue("")]
        public string ItemsMember
        {
            get;
            set;
        }

        #region DataSourceDesignTime
        /// <summary>
        /// Get or Set the DataSoruce.
        /// </summary>
        [
        DefaultValue(null),
        Category("Data"),
        RefreshProperties(RefreshProperties.Repaint),
        AttributeProvider(typeof(IListSource)),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Browsable(true),
        ]
        public object DataSourceDesignTime
        {
            get
            {
                return this.DataSource;
            }

            set
            {
                this.DataSource = value;
            }
        }
        #endregion DataSourceDesignTime

        #region DataSource
        /// <summary>
        /// This auto-property hides the inherited DataSource. Assigning it only stores the object
        /// and starts no base list binding, so items arrive solely through itemsBinding.
        /// </summary>
        [
        DefaultValue(null),
        Category("Data"),
        RefreshProperties(RefreshProperties.Repaint),
        Bindable(BindableSupport.Yes),
        Browsable(true)
        ]
        public object DataSource { get; set; }
        #endregion DataSource

        #region Data Binding
        private GalroNix.Windows.Forms.Data.ListBinding itemsBinding;
        private GalroNix.Windows.Forms.Data.ListBinding checkedItemsBinding;

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);

            if (DesignMode)
            {
                return;
            }

            // Each binding is built at most once. If DataSource or a member name is set after this
            // event, nothing binds until the event fires again.
            if(itemsBinding==null && DataSource!=null && !string.IsNullOrEmpty(ItemsMember))
            {
                this.itemsBinding = new GalroNix.Windows.Forms.Data.ListBinding(this, DataSource, ItemsMember)
                {
                    ItemAddHandler = this.OnItemAdd,
                    ItemRemoveHandler = this.OnItemRemove,
                    ItemClearHandler = this.OnItemClear,
                };
                this.itemsBinding.Activate();
            }

            if (checkedItemsBinding == null && DataSource != null && !string.IsNullOrEmpty(CheckedItemsMember))
            {
                this.checkedItemsBinding = new GalroNix.Windows.Forms.Data.ListBinding(this, DataSource, CheckedItemsMember)
                {
                    ItemAddHandler = this.OnCheckedItemAdd,
                    ItemRemoveHandler = this.OnCheckedItemRemove,
                    ItemClearHandler = this.OnCheckedItemClear,
                };
                this.checkedItemsBinding.Activate();
            }

        }

        protected void OnItemAdd(object item)
        {
            this.Items.Add(item);
        }
        protected object GetItemToRemove(object item)
        {
            // A non-null item is removed as given. A null one means the removed entry is unknown,
            // so the first item in Items that is no longer in the bound list is chosen. Example:
            // Items A, B, C with list A, C gives B. The result is null when every item is still
            // present.
            if (item != null)
                return item;
            foreach (object itemInList in this.Items)
            {
                if (!this.itemsBinding.List.Contains(itemInList))
                {
                    return itemInList;
                }
            }
            return null;
        }
        protected void OnItemRemove(object item)
        {
            item = this.GetItemToRemove(item);

            if (item != null)
            {
                this.Items.Remove(item);
            }
        }
        protected void OnItemClear()
        {
            this.Items.Clear();
        }

        protected void OnCheckedItemAdd(object item)
        {
            // The item must already be in Items. Otherwise IndexOf returns -1, which
            // SetItemChecked rejects.
            this.SetItemChecked( this.Items.IndexOf(item),true);
        }
        protected void OnCheckedItemRemove(object item)
        {

            // The argument is not used. The first checked item missing from the bound list is
            // unchecked, and the loop stops after one, matching a single removal.
            foreach (object checkedItem in this.CheckedItems)
            {
                if (!this.checkedItemsBinding.List.Contains(checkedItem))
                {
                    this.SetItemChecked(this.Items.IndexOf(checkedItem), false);
                    break;
                }
            }
        }
        protected void OnCheckedItemClear()
        {
            // Runs backwards because each uncheck drops an entry from CheckedIndices. With checked
            // indices 1, 4, 6 it unchecks 6, then 4, then 1, so no pending position shifts.
            for (int index = this.CheckedIndices.Count - 1; index >= 0; index--)
            {
                this.SetItemChecked(this.CheckedIndices[index], false);
            }
        }


        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);


            if (checkedItemsBinding == null)
                return;

            object item = this.Items[ice.Index];

            if (ice.NewValue == CheckState.Checked)
            {
                // The Contains test prevents duplicates, including when the check came from
                // OnCheckedItemAdd for an entry already in the list.
                if (!checkedItemsBinding.List.Contains(item))
                {
                    checkedItemsBinding.List.Add(item);
                }
            }
            else
            {
                // Any state other than Checked, Indeterminate included, removes the item from the
                // bound list.
                checkedItemsBinding.List.Remove( item);
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Nulling each binding after disposing it keeps a repeated Dispose call from disposing
            // it twice.
            if (itemsBinding != null)
            {
                itemsBinding.Dispose();
                itemsBinding = null;
            }

            if (checkedItemsBinding != null)
            {
                checkedItemsBinding.Dispose();
                checkedItemsBinding = null;
            }

        }
        #endregion Data Binding
    }
}
