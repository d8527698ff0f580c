using System;
using System.Collections;
using System.Collections.Generic;

namespace GalroNix.Framework.Collections
{
    /// <summary>
    ///  A generic list with the insert and remove hooks of System.Collections.CollectionBase, so
    ///  derived collections can check, own and release their items. Every change goes through
    ///  InsertItem or RemoveItemAt, so the hooks run for the range methods and Clear too.
    /// </summary>
    [Serializable]
    public abstract class CollectionBase<T> : IList<T>, IList
    {
        private readonly List<T> list = new List<T>();

        public int Count
        {
            get { return list.Count; }
        }

        public T this[int index]
        {
            get { return list[index]; }
            set
            {
                RemoveAt(index);
                Insert(index, value);
            }
        }

        public void Add(T item)
        {
            Insert(list.Count, item);
        }

        /// <summary>
        /// Adds the item unless it is already in the collection.
        /// </summary>
        public void AddSingle(T item)
        {
            if (!Contains(item))
                Add(item);
        }

        public virtual void AddRange(IEnumerable<T> items)
        {
            InsertRange(list.Count, items);
        }

        public void Insert(int index, T item)
        {
            OnInsert(index, item);
            list.Insert(index, item);
            OnInsertComplete(index, item);
        }

        public virtual void InsertRange(int index, IEnumerable<T> items)
        {
            if (items == null)
                return;
            // Copied first, so a sequence built from this collection can be inserted too.
            foreach (T item in new List<T>(items))
                Insert(index++, item);
        }

        /// <summary>
        /// Inserts after the given item, or at the end when it is not in the collection.
        /// </summary>
        public void InsertAfter(T position, IEnumerable<T> items)
        {
            InsertRange(IndexAfter(position), items);
        }

        public void InsertAfter(T position, T item)
        {
            Insert(IndexAfter(position), item);
        }

        private int IndexAfter(T position)
        {
            int index = IndexOf(position);
            return index < 0 ? list.Count : index + 1;
        }

        public bool Remove(T item)
        {
            int index = IndexOf(item);
            if (index < 0)
                return false;
            RemoveAt(index);
            return true;
        }

        public void RemoveAt(int index)
        {
            T item = list[index];
            OnRemove(index, item);
            list.RemoveAt(index);
            OnRemoveComplete(index, item);
        }

        public virtual void RemoveRange(int index, int count)
        {
            for (int i = index + count - 1; i >= index; i--)
                RemoveAt(i);
        }

        public void Clear()
        {
            RemoveRange(0, list.Count);
        }

        public int IndexOf(T item)
        {
            return list.IndexOf(item);
        }

        public bool Contains(T item)
        {
            return list.Contains(item);
        }

        public T[] ToArray()
        {
            return list.ToArray();
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            list.CopyTo(array, arrayIndex);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        protected virtual void OnInsert(int index, object value)
        {
        }

        protected virtual void OnInsertComplete(int index, object value)
        {
        }

        protected virtual void OnRemove(int index, object value)
        {
        }

        protected virtual void OnRemoveComplete(int index, object value)
        {
        }

        #region Non-generic IList

        bool ICollection<T>.IsReadOnly
        {
            get { return false; }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }

        object IList.this[int index]
        {
            get { return this[index]; }
            set { this[index] = (T)value; }
        }

        int IList.Add(object value)
        {
            Add((T)value);
            return list.Count - 1;
        }

        bool IList.Contains(object value)
        {
            return value is T && Contains((T)value);
        }

        int IList.IndexOf(object value)
        {
            return value is T ? IndexOf((T)value) : -1;
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (T)value);
        }

        void IList.Remove(object value)
        {
            if (value is T)
                Remove((T)value);
        }

        bool IList.IsFixedSize
        {
            get { return false; }
        }

        bool IList.IsReadOnly
        {
            get { return false; }
        }

        void ICollection.CopyTo(Array array, int index)
        {
            ((ICollection)list).CopyTo(array, index);
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        object ICollection.SyncRoot
        {
            get { return ((ICollection)list).SyncRoot; }
        }

        #endregion
    }
}
