/*
 * Presents a swappable IBindingList through one stable object, so a bound control can keep this
 * instance while the data behind it changes. Every list member forwards to currentList, which is
 * the assigned UnderlyingList or a shared empty list. Assigning UnderlyingList moves the
 * ListChanged subscription from the old list to the new one and then raises a Reset. Change
 * notifications from the wrapped list are re-raised with this wrapper as sender, optionally
 * marshaled through SynchronizeContext.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;

namespace GalroNix.Framework.ComponentModel
{
    public class ViewBindingList : IBindingList
    {
        /// <summary>
        /// Falls back to EmptyList so forwarding members never dereference null when no list is
        /// assigned.
        /// </summary>
        protected IBindingList currentList
        {
            get
            {
                if (internalList != null)
                {
                    return internalList;
                }

                return EmptyList;
            }

        }

        /// <summary>
        /// One static instance shared by every ViewBindingList that has no underlying list.
        /// </summary>
        protected static BindingList<Object> EmptyList = new BindingList<Object>();

       /// <summary>
       /// True only while no list is assigned, because it reads the field and not currentList.
       /// </summary>
       public bool IsEmpty {
            get {
                return UnderlyingList == null;
            }
        }
        

        IBindingList internalList;
        public IBindingList UnderlyingList
        {
            get {
                return internalList;
            }
            set {
                // Reassigning the same list returns early, so there is no duplicate subscription
                // and no spurious Reset.
                if (this.internalList == value)
                {
                    return;
                }
 
                // Unsubscribing the old list keeps it from pushing events into this wrapper after
                // it is replaced.
                if (internalList != null)
                {
                    internalList.ListChanged -= internalList_ListChanged;
                }

                internalList = value;

                if (internalList != null)
                {
                    internalList.ListChanged += internalList_ListChanged; 
                }
                
                // Reset tells binders to reread everything, since the whole content may have
                // changed; this also fires when the list is set to null.
                ResetBindings();
            }
        }

        private void ResetBindings()
        {
            // Index -1 marks a Reset that refers to no specific item.
            RaiseListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }
        
        /// <summary>
        /// Passes the inner event args unchanged; the indexes in them still hold because every
        /// indexer call forwards directly to the same list.
        /// </summary>
        void internalList_ListChanged(object sender, ListChangedEventArgs e)
        {
            RaiseListChanged(e);
        }

        #region Data Binding

        public event ListChangedEventHandler ListChanged;

        /// <summary>
        /// The sender is the wrapper, not the inner list, so handlers see the object they bound to.
        /// </summary>
        protected void OnListChanged(ListChangedEventArgs e)
        {
            if (ListChanged != null)
            {
                ListChanged(this, e);
            }
        }

        #endregion


        public ViewBindingList()
        {

        }

        public ViewBindingList(IBindingList internalList)
        {
            UnderlyingList = internalList;
        }


        /// <summary>
        /// With a SynchronizeContext set, true makes RaiseListChanged block on Invoke, while false
        /// posts with BeginInvoke and returns at once.
        /// </summary>
        public bool IsSynchronous;
        public System.ComponentModel.ISynchronizeInvoke SynchronizeContext;

        protected void RaiseListChanged(ListChangedEventArgs e)
        {
            // Without a SynchronizeContext, or when already on its thread, handlers run directly
            // on the raising thread.
            if (SynchronizeContext != null) {
                // Skips marshaling entirely when nobody is subscribed.
                if (ListChanged == null) {
                    return;
                }
                if (SynchronizeContext.InvokeRequired)
                {
                    if (IsSynchronous){ 
                        // Invoke waits for the handler to finish on the target thread, while
                        // BeginInvoke only queues it, so handlers may run after the list has
                        // changed again.
                        SynchronizeContext.Invoke(new Action<ListChangedEventArgs>(OnListChanged), new object[] { e });
                    }
                    else {
                        SynchronizeContext.BeginInvoke(new Action<ListChangedEventArgs>(OnListChanged), new object[] { e });
                    }
                    return;
                }
            }

            OnListChanged(e);
        }

        public bool AllowEdit
        {
            get { return currentList.AllowEdit; }
        }

        public bool AllowNew
        {
            get { return currentList.AllowNew; }
        }

        public bool AllowRemove
        {
            get { return currentList.AllowRemove; }
        }

        public bool IsSorted
        {
            get { return currentList.IsSorted; }
        }

        public ListSortDirection SortDirection
        {
            get { return currentList.SortDirection; }
        }

        public PropertyDescriptor SortProperty
        {
            get { return currentList.SortProperty; }
        }

        public bool SupportsChangeNotification
        {
            get { return currentList.SupportsChangeNotification; }
        }

        public bool SupportsSearching
        {
            get { return currentList.SupportsSearching; }
        }

        public bool SupportsSorting
        {
            get { return currentList.SupportsSorting; }
        }

        public bool IsFixedSize
        {
            get { return currentList.IsFixedSize; }
        }

        public bool IsReadOnly
        {
            get { return currentList.IsReadOnly; }
        }

        public int Count
        {
            get { return  currentList.Count; }
        }

        public bool IsSynchronized
        {
            get { return  currentList.IsSynchronized; }
        }

        public object SyncRoot
        {
            get { return currentList.SyncRoot; }
        }

        public void AddIndex(PropertyDescriptor property)
        {
             currentList.AddIndex(property);
        }

        public object AddNew()
        {
            return currentList.AddNew();
        }

        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
             currentList.ApplySort(property, direction);
        }

        public int Find(PropertyDescriptor property, object key)
        {
            return  currentList.Find(property, key);
        }

        public void RemoveIndex(PropertyDescriptor property)
        {
             currentList.RemoveIndex(property);
        }

        public void RemoveSort()
        {
             currentList.RemoveSort();
        }

        public int Add(object value)
        {
            return  currentList.Add(value);
        }

        public void Clear()
        {
             currentList.Clear();
        }

        public bool Contains(object value)
        {
            return  currentList.Contains(value);
        }

        public int IndexOf(object value)
        {
            return  currentList.IndexOf(value);
        }

        public void Insert(int index, object value)
        {
             currentList.Insert(index, value);
        }

        public void Remove(object value)
        {
             currentList.Remove(value);
        }

        public void RemoveAt(int index)
        {
             currentList.RemoveAt(index);
        }

        public void CopyTo(Array array, int index)
        {
             currentList.CopyTo(array, index);
        }

        /// <summary>
        /// Enumerates the current list directly, so swapping UnderlyingList later does not affect
        /// an enumerator already obtained.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return currentList.GetEnumerator();
        }

        public object this[int index]
        {
            get
            {
                return currentList[index];
            }
            set
            {
                currentList[index] = value;
            }
        }

    }
}
