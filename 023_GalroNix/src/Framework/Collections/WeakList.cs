using System;
using System.Collections;
using System.Collections.Generic;

namespace GalroNix.Framework.Collections
{
    /// <summary>
    /// A list of weak references: the items stay collectable, and the ones collected drop out.
    /// Enumerating the list itself gives the references.
    /// </summary>
    public class WeakList<T> : IEnumerable<WeakReference> where T : class
    {
        private readonly List<WeakReference> references = new List<WeakReference>();

        public void Add(T item)
        {
            lock (references)
                references.Add(new WeakReference(item));
        }

        /// <summary>
        /// Adds the item unless it is in the list already; true when it was added.
        /// </summary>
        public bool AddSingle(T item)
        {
            lock (references)
            {
                if (IndexOf(item) >= 0)
                    return false;
                references.Add(new WeakReference(item));
                return true;
            }
        }

        public bool Remove(T item)
        {
            lock (references)
            {
                int index = IndexOf(item);
                if (index < 0)
                    return false;
                references.RemoveAt(index);
                return true;
            }
        }

        /// <summary>
        /// The live items, last added first; references to collected items are removed.
        /// </summary>
        public IEnumerable<T> Backward
        {
            get
            {
                lock (references)
                    references.RemoveAll(r => !r.IsAlive);
                return BackwardSimple;
            }
        }

        /// <summary>
        /// The live items, last added first.
        /// </summary>
        public IEnumerable<T> BackwardSimple
        {
            get
            {
                WeakReference[] snapshot;
                lock (references)
                    snapshot = references.ToArray();
                for (int i = snapshot.Length - 1; i >= 0; i--)
                {
                    T item = snapshot[i].Target as T;
                    if (item != null)
                        yield return item;
                }
            }
        }

        private int IndexOf(T item)
        {
            return references.FindIndex(r => ReferenceEquals(r.Target, item));
        }

        public IEnumerator<WeakReference> GetEnumerator()
        {
            WeakReference[] snapshot;
            lock (references)
                snapshot = references.ToArray();
            return ((IEnumerable<WeakReference>)snapshot).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
