using System.Collections;
using System.Collections.Generic;

namespace GalroNix.Framework.Collections
{
    /// <summary>
    /// List that can be filled from an untyped collection and skips null items on TryAdd.
    /// </summary>
    public class ExList<T> : List<T>
    {
        public ExList()
        {
        }

        public ExList(IEnumerable<T> items)
            : base(items)
        {
        }

        public ExList(IEnumerable items)
        {
            foreach (T item in items)
                Add(item);
        }

        public bool TryAdd(T item)
        {
            if (item == null)
                return false;
            Add(item);
            return true;
        }

        /// <summary>
        /// Adds the item unless the list holds it already; true when it was added.
        /// </summary>
        public bool AddSingle(T item)
        {
            if (Contains(item))
                return false;
            Add(item);
            return true;
        }

        public void TryAddRange(IEnumerable<T> items)
        {
            if (items == null)
                return;
            foreach (T item in items)
                TryAdd(item);
        }
    }
}
