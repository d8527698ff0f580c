using System;
using System.Collections;

namespace GalroNix.Windows.Forms.Ribbons.ClientUtils
{
    /// <summary>
    /// A list that holds its items weakly: an item that was collected reads as null until
    /// ScavengeReferences takes it out.
    /// </summary>
    internal class WeakRefCollection : IList
    {
        private readonly ArrayList references = new ArrayList();

        public int Count
        {
            get { return references.Count; }
        }

        public object this[int index]
        {
            get { return ((WeakReference)references[index]).Target; }
            set { references[index] = new WeakReference(value); }
        }

        public int Add(object value)
        {
            return references.Add(new WeakReference(value));
        }

        /// <summary>
        /// Removes the entries whose items were collected.
        /// </summary>
        public void ScavengeReferences()
        {
            for (int i = references.Count - 1; i >= 0; i--)
                if (!((WeakReference)references[i]).IsAlive)
                    references.RemoveAt(i);
        }

        public int IndexOf(object value)
        {
            for (int i = 0; i < references.Count; i++)
                if (((WeakReference)references[i]).Target == value)
                    return i;
            return -1;
        }

        public bool Contains(object value)
        {
            return IndexOf(value) >= 0;
        }

        public void Remove(object value)
        {
            int index = IndexOf(value);
            if (index >= 0)
                references.RemoveAt(index);
        }

        public void RemoveAt(int index)
        {
            references.RemoveAt(index);
        }

        public void Insert(int index, object value)
        {
            references.Insert(index, new WeakReference(value));
        }

        public void Clear()
        {
            references.Clear();
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool IsFixedSize
        {
            get { return false; }
        }

        public void CopyTo(Array array, int index)
        {
            for (int i = 0; i < references.Count; i++)
                array.SetValue(this[i], index + i);
        }

        public object SyncRoot
        {
            get { return references.SyncRoot; }
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        public IEnumerator GetEnumerator()
        {
            for (int i = 0; i < references.Count; i++)
                yield return this[i];
        }
    }
}
