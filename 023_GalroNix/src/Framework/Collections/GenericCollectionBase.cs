using System.Collections;

namespace GalroNix.Framework.Collections
{
    /// <summary>
    /// A typed collection on System.Collections.CollectionBase: derived collections add through
    /// List and get the insert, set and clear hooks.
    /// </summary>
    public abstract class GenericCollectionBase<T> : System.Collections.CollectionBase
    {
        public T this[int index]
        {
            get { return (T)List[index]; }
            set { List[index] = value; }
        }

        public int IndexOf(T item)
        {
            return List.IndexOf(item);
        }

        public bool Contains(T item)
        {
            return List.Contains(item);
        }

        public void Remove(T item)
        {
            List.Remove(item);
        }

        public void Insert(int index, T item)
        {
            List.Insert(index, item);
        }
    }
}
