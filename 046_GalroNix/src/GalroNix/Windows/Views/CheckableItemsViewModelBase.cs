/*
 * Adds checked-item lists and a lazily created export command to an items view model whose items
 * can be checked.
 */
using System.Collections.Generic;
using GalroNix.Framework.ComponentModel;
using GalroNix.Windows.Input;
using System.Linq;

namespace GalroNix.Windows.Views
{
    public class CheckableItemsViewModelBase<T> : ItemsViewModelBase<T> where T : ICheckable
    {
        /// <summary>
        /// Yields nothing unless overridden, so SortedCheckedItems is empty by default.
        /// </summary>
        protected virtual IEnumerable<T> GetSortedItems() { yield break; }

        public ItemList<T> SortedCheckedItems
        {
            get
            {
                // Each read builds a new list from the current check states.
                return new ItemList<T>(GetSortedItems().Where(p => p.Checked));
            }
        }

        public ItemList<T> CheckedItems
        {
            get { return new ItemList<T>(Items.Where(p => p.Checked)); }
        }


        private IViewCommand m_CommandExportCheckedItems;
        
        public IViewCommand CommandExportCheckedItems
        {
            get
            {
                // The command is created on first access and then reused.
                if (m_CommandExportCheckedItems == null)
                {
                    m_CommandExportCheckedItems = CreateViewCommand("ExportCheckedItems",
                        ExportCheckedItems, null,
                        CommandDispatchMode.Default, CommandStateUpdateMode.Auto);
                }
                return m_CommandExportCheckedItems;
            }
        }

        private void ExportCheckedItems()
        {
            // Export uses the sorted order, so it depends on GetSortedItems being overridden.
            ExportListTo(SortedCheckedItems);
        }
    }
}
