using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using GalroNix.Framework.ComponentModel;
using GalroNix.Windows.Input;

namespace GalroNix.Windows.Views
{
    /// <summary>
    /// View model of a list of items: the items, the selection a view binds to, and the commands
    /// that act on them (select, move, clear, export).
    /// </summary>
    public class ItemsViewModelBase<T> : AssemblyViewModelBase
    {
        private ItemList<T> m_Items = new ItemList<T>();
        private ViewBindingList m_ViewItems;
        private T m_SelectedItem;
        private ItemList<T> m_SelectedItems = new ItemList<T>();

        public ItemList<T> Items
        {
            get { return m_Items; }
        }

        /// <summary>
        /// The items as a view binds them: list changes reach the view on its own thread.
        /// </summary>
        public ViewBindingList ViewItems
        {
            get
            {
                if (m_ViewItems == null)
                    m_ViewItems = CreateBindingList(Items);
                return m_ViewItems;
            }
        }

        public T SelectedItem
        {
            get { return m_SelectedItem; }
            set
            {
                if (EqualityComparer<T>.Default.Equals(m_SelectedItem, value)) return;
                m_SelectedItem = value;
                RaisePropertyChanged("SelectedItem");
            }
        }

        /// <summary>
        /// The selected items; a view writes the list of its selection here.
        /// </summary>
        public ItemList<T> SelectedItems
        {
            get { return m_SelectedItems; }
            set
            {
                if (m_SelectedItems == value) return;
                m_SelectedItems = value ?? new ItemList<T>();
                RaisePropertyChanged("SelectedItems");
            }
        }

        public IEnumerable<T> SelectedTypedItems
        {
            get { return SelectedItems; }
        }

        private bool HasSelectedItems(object parameter)
        {
            return SelectedItems.Count > 0;
        }

        #region Selection

        private IViewCommand m_CommandSelectAll;
        public IViewCommand CommandSelectAll
        {
            get
            {
                if (m_CommandSelectAll == null)
                    m_CommandSelectAll = CreateViewCommand("SelectAll", SelectAll);
                return m_CommandSelectAll;
            }
        }

        public void SelectAll()
        {
            SelectedItems = new ItemList<T>(Items);
        }

        private IViewCommand m_CommandDeselect;
        public IViewCommand CommandDeselect
        {
            get
            {
                if (m_CommandDeselect == null)
                    m_CommandDeselect = CreateViewCommand("Deselect", Deselect);
                return m_CommandDeselect;
            }
        }

        public void Deselect()
        {
            SelectedItems = new ItemList<T>();
        }

        private IViewCommand m_CommandInvertSelection;
        public IViewCommand CommandInvertSelection
        {
            get
            {
                if (m_CommandInvertSelection == null)
                    m_CommandInvertSelection = CreateViewCommand("InvertSelection", InvertSelection);
                return m_CommandInvertSelection;
            }
        }

        public void InvertSelection()
        {
            var selected = SelectedItems.ToList();
            SelectedItems = new ItemList<T>(Items.Where(p => !selected.Contains(p)));
        }

        #endregion

        #region Move

        private IViewCommand m_CommandMoveUp;
        public IViewCommand CommandMoveUp
        {
            get
            {
                if (m_CommandMoveUp == null)
                    m_CommandMoveUp = CreateViewCommand("MoveUp", MoveUp, HasSelectedItems);
                return m_CommandMoveUp;
            }
        }

        /// <summary>
        /// Moves each selected item one place up, keeping their order; an item at the top, or
        /// under another selected item at the top, stays.
        /// </summary>
        public void MoveUp()
        {
            var selected = SelectedItems.ToList();
            for (int i = 1; i < Items.Count; i++)
            {
                if (selected.Contains(Items[i]) && !selected.Contains(Items[i - 1]))
                    Swap(i, i - 1);
            }
            SelectedItems = new ItemList<T>(selected);
        }

        private IViewCommand m_CommandMoveDown;
        public IViewCommand CommandMoveDown
        {
            get
            {
                if (m_CommandMoveDown == null)
                    m_CommandMoveDown = CreateViewCommand("MoveDown", MoveDown, HasSelectedItems);
                return m_CommandMoveDown;
            }
        }

        public void MoveDown()
        {
            var selected = SelectedItems.ToList();
            for (int i = Items.Count - 2; i >= 0; i--)
            {
                if (selected.Contains(Items[i]) && !selected.Contains(Items[i + 1]))
                    Swap(i, i + 1);
            }
            SelectedItems = new ItemList<T>(selected);
        }

        private void Swap(int a, int b)
        {
            T item = Items[a];
            Items.RemoveAt(a);
            Items.Insert(b, item);
        }

        #endregion

        #region Clear

        private IViewCommand m_CommandClear;
        public IViewCommand CommandClear
        {
            get
            {
                if (m_CommandClear == null)
                    m_CommandClear = CreateViewCommand("Clear", Clear);
                return m_CommandClear;
            }
        }

        public void Clear()
        {
            Items.Clear();
            Deselect();
        }

        #endregion

        #region Export

        private IViewCommand m_CommandExportList;
        public IViewCommand CommandExportList
        {
            get
            {
                if (m_CommandExportList == null)
                    m_CommandExportList = CreateViewCommand("ExportList", () => ExportListTo(Items));
                return m_CommandExportList;
            }
        }

        private IViewCommand m_CommandExportSelectedItems;
        public IViewCommand CommandExportSelectedItems
        {
            get
            {
                if (m_CommandExportSelectedItems == null)
                    m_CommandExportSelectedItems = CreateViewCommand("ExportSelectedItems", () => ExportListTo(SelectedItems), HasSelectedItems);
                return m_CommandExportSelectedItems;
            }
        }

        /// <summary>
        /// Writes the items, one entry each, to a text file the user chooses, then opens the file.
        /// </summary>
        protected void ExportListTo(IEnumerable<T> items)
        {
            string fileName = SystemDialogService.SaveFile(this, "Text Files (*.txt)|*.txt", "List.txt");
            if (string.IsNullOrEmpty(fileName))
                return;
            var builder = new StringBuilder();
            foreach (T item in items)
                AppendExportItem(builder, item);
            File.WriteAllText(fileName, builder.ToString());
            LaunchFile(fileName);
        }

        protected virtual void AppendExportItem(StringBuilder builder, T item)
        {
            builder.AppendLine(Convert.ToString(item));
        }

        protected virtual void LaunchFile(string fileName)
        {
            ProcessViewUtils.Start(fileName);
        }

        #endregion
    }
}
