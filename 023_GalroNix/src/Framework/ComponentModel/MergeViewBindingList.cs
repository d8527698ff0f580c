/*
 * Presents an ordered list of IBindingList instances as one concatenated view. Positional
 * operations turn a merged index into a local one by walking the lists and subtracting their
 * counts, while value operations act on the first list that contains the value. Capability, sort
 * and search members come from the first list, or from a shared empty BindingList when there is
 * none. ListChanged from every inner list is re-raised here, optionally marshalled through
 * SynchronizeContext.
 */
#region Using Directives
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;
using GalroNix.Framework.Services;
using GalroNix.ObjectModel;
#endregion

namespace GalroNix.Framework.ComponentModel {
    public class MergeViewBindingList : IBindingList {
        public MergeViewBindingList() {
        }

        /// <summary>
        /// Goes through the UnderlyingList setter, so each given list gets its ListChanged handler
        /// attached.
        /// </summary>
        public MergeViewBindingList(List<IBindingList> internalList) {
            UnderlyingList = internalList;
        }

        public MergeViewBindingList(params IBindingList[] items)
            : this(new List<IBindingList>(items)) {
        }

        List<IBindingList> internalList = new List<IBindingList>();

        /// <summary>
        /// Falls back to the static EmptyList so forwarding members such as AllowEdit still answer
        /// when no inner list exists.
        /// </summary>
        protected IBindingList currentList {
            get {
                if((internalList != null) && (internalList.Count > 0))
                    return internalList[0];
                return EmptyList;
            }
        }

        /// <summary>
        /// True only after UnderlyingList has been set to null; a view holding an empty list
        /// reports false.
        /// </summary>
        public bool IsEmpty { get { return UnderlyingList == null; } }

        public List<IBindingList> UnderlyingList {
            get {
                return internalList;
            }
            // Assigning the same List instance returns early without a Reset. Handlers are
            // detached from the old lists before the new ones are attached, and a single Reset
            // with index -1 follows; lists added later to the same List instance are not
            // subscribed.
            set {
                if(internalList == value)
                    return;
                if(internalList != null) {
                    foreach(var item in internalList) {
                        item.ListChanged -= internalList_ListChanged;
                    }
                }

                internalList = value;

                if(internalList != null) {
                    foreach(var item in internalList) {
                        item.ListChanged += internalList_ListChanged;
                    }
                }

                ResetBindings();
            }
        }

        private void ResetBindings() {
            RaiseListChanged(null, 
                new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>
        /// Forwards the inner list's event args unchanged, so any index in them is a position
        /// within the sending list.
        /// </summary>
        void internalList_ListChanged(object sender, ListChangedEventArgs e) {
            RaiseListChanged(sender, e);
        }

        /// <summary>
        /// With SynchronizeContext set and no subscribers, nothing happens. If the context needs
        /// invoking, OnListChanged runs on its thread, blocking via Invoke when IsSynchronous is
        /// true or queued via BeginInvoke otherwise; in every other case handlers run on the
        /// caller's thread.
        /// </summary>
        protected void RaiseListChanged(object list, ListChangedEventArgs e) {
            if(SynchronizeContext != null) {
                if(ListChanged == null)
                    return;

                if(SynchronizeContext.InvokeRequired) {
                    if(IsSynchronous)
                        SynchronizeContext.Invoke((Action<ListChangedEventArgs>)OnListChanged, new object[] { e });
                    else
                        SynchronizeContext.BeginInvoke((Action<ListChangedEventArgs>)OnListChanged, new object[] { e });
                    return;
                }
            }
            OnListChanged(e);
        }

        public event ListChangedEventHandler ListChanged;

        protected void OnListChanged(ListChangedEventArgs e) {
            if(ListChanged != null)
                ListChanged(this, e);
        }

        public bool IsSynchronous;
        public ISynchronizeInvoke SynchronizeContext;

        #region IBindingList implementation
        public bool AllowEdit { get { return currentList.AllowEdit; } }

        public bool AllowNew { get { return currentList.AllowNew; } }

        public bool AllowRemove { get { return currentList.AllowRemove; } }

        public bool IsSorted { get { return currentList.IsSorted; } }

        public ListSortDirection SortDirection { get { return currentList.SortDirection; } }

        public PropertyDescriptor SortProperty { get { return currentList.SortProperty; } }

        public bool SupportsChangeNotification { get { return currentList.SupportsChangeNotification; } }

        public bool SupportsSearching { get { return currentList.SupportsSearching; } }

        public bool SupportsSorting { get { return currentList.SupportsSorting; } }
        #endregion

        #region IList implementation
        public bool IsFixedSize { get { return currentList.IsFixedSize; } }

        public bool IsReadOnly { get { return currentList.IsReadOnly; } }

        /// <summary>
        /// Sums the inner counts on each call, e.g. lists of 3 and 2 items give 5.
        /// </summary>
        public int Count {
            get { 
                int sum = 0;
                foreach(var list in internalList)
                    sum += list.Count;
                return sum;
            }
        }

        public bool IsSynchronized { get { return currentList.IsSynchronized; } }

        public object SyncRoot { get { return currentList.SyncRoot; } }
        #endregion

        #region IBindingList Methods
        public void AddIndex(PropertyDescriptor property) {
            currentList.AddIndex(property);
        }

        /// <summary>
        /// Always throws, as does Add, so items can only be added through an inner list.
        /// </summary>
        public object AddNew() {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Sorts only the first inner list; the others keep their order, whereas RemoveSort below
        /// is applied to every inner list.
        /// </summary>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction) {
            currentList.ApplySort(property, direction);
        }

        public int Find(PropertyDescriptor property, object key) {
            return currentList.Find(property, key);
        }

        public void RemoveIndex(PropertyDescriptor property) {
            currentList.RemoveIndex(property);
        }

        public void RemoveSort() {
            PerformAction(p => p.RemoveSort());
        }
        #endregion

        #region IList Methods
        public int Add(object value) {
            throw new NotSupportedException();
        }

        public void Clear() {
            PerformAction(p => p.Clear());
        }

        private void PerformAction(Action<IBindingList> action) {
            foreach(var list in internalList)
                action(list);
        }

        public bool Contains(object value) {
            return GetListByObject(value) != null;
        }

        /// <summary>
        /// Returns the position reported by the first inner list containing the value, without
        /// adding the counts of earlier lists; e.g. the first item of the second list yields 0.
        /// </summary>
        public int IndexOf(object value) {
            var list = GetListByObject(value);
            if(list != null)
                return list.IndexOf(value);
            return -1;
        }

        public void Insert(int index, object value) {
            var list = GetListByIndex(ref index);
            list.Insert(index, value);
        }

        private IBindingList GetListByObject(object value) {
            foreach(var list in internalList) {
                if(list.Contains(value))
                    return list;
            }
            return null;
        }

        public void Remove(object value) {
            var list = GetListByObject(value);
            if(list != null)
                list.Remove(value);
        }

        /// <summary>
        /// An index past the end finds no list, and the call returns without doing anything.
        /// </summary>
        public void RemoveAt(int index) {
            var list = GetListByIndex(ref index);
            if(list == null)
                return;
            list.RemoveAt(index);
        }

        protected static BindingList<object> EmptyList = new BindingList<object>();

        /// <summary>
        /// Sums the counts of the lists ahead of the given one; a list not in the view yields the
        /// total count.
        /// </summary>
        private int GetListStartIndex(IBindingList list) {
            int index = 0;
            foreach(var item in internalList) { 
                if(item == list)
                    return index;
                index += item.Count;
            }
            return index;
        }

        /// <summary>
        /// Returns list intex and new index value
        /// </summary>
        private IBindingList GetListByIndex(ref int index) {
            // Walks the lists subtracting each count until the index fits. With counts 3 and 2,
            // index 4 skips the first list (4 - 3 = 1) and returns the second with index 1; index
            // 5 returns null with index left at 0.
            foreach(var list in internalList) {
                if(index < list.Count)
                    return list;
                index -= list.Count;
            }
            return null;
        }

        /// <summary>
        /// Each inner list writes at a running offset, so items land in merged order starting at
        /// the given index.
        /// </summary>
        public void CopyTo(Array array, int index) {
            foreach(var list in internalList) {
                list.CopyTo(array, index);
                index += list.Count;
            }
        }
        #endregion

        #region IEnumerable implementation
        public System.Collections.IEnumerator GetEnumerator() {
            foreach(var list in internalList) {
                foreach(var item in list) {
                    yield return item;
                }
            }
        }
        #endregion

        #region Indexer implementation
        /// <summary>
        /// Throws ArgumentOutOfRangeException when the index reaches past the last inner list.
        /// </summary>
        public object this[int index] {
            get {
                var list = GetListByIndex(ref index);
                if(list == null)
                    throw new ArgumentOutOfRangeException();
                return list[index];
            }
            set {
                var list = GetListByIndex(ref index);
                if(list == null)
                    throw new ArgumentOutOfRangeException();  
                list[index] = value;
            }
        }
        #endregion
    }
}
