using System;

namespace GalroNix.Framework.ComponentModel
{
    /// <summary>
    /// Event data that carries one item.
    /// </summary>
    public class ItemEventArgs<T> : EventArgs
    {
        public ItemEventArgs()
        {
        }

        public ItemEventArgs(T item)
        {
            Item = item;
        }

        public T Item { get; set; }
    }

    /// <summary>
    /// Event data that carries one untyped item.
    /// </summary>
    public class ItemEventArgs : ItemEventArgs<object>
    {
        public ItemEventArgs()
        {
        }

        public ItemEventArgs(object item)
            : base(item)
        {
        }
    }
}
