using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace GalroNix.Framework.ComponentModel
{
    /// <summary>
    /// Bindable list that inserts and moves blocks of items at a position item. A data binding can
    /// write any list into an ItemList property: its converter copies the items.
    /// </summary>
    [TypeConverter(typeof(ItemListConverter))]
    public class ItemList<T> : BindingList<T>
    {
        public ItemList()
        {
        }

        public ItemList(IEnumerable<T> items)
        {
            foreach (T item in items)
                Add(item);
        }

        /// <summary>
        /// Inserts the items in order starting at index; a negative index appends them.
        /// </summary>
        public void Insert(int index, IEnumerable<T> items)
        {
            if (index < 0 || index > Count)
                index = Count;
            foreach (T item in items)
                Insert(index++, item);
        }

        /// <summary>
        /// Appends the items in order.
        /// </summary>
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

        public void AddRange(IEnumerable<T> items)
        {
            Insert(-1, items);
        }

        /// <summary>
        /// Inserts the items ahead of positionItem, or at the end when it is null or not in the list.
        /// </summary>
        public void Insert(T positionItem, IEnumerable<T> items)
        {
            Insert(positionItem == null ? -1 : IndexOf(positionItem), items);
        }

        /// <summary>
        /// Moves the items, in the order given, to just after positionItem; with no position item
        /// they go to the end.
        /// </summary>
        public void MoveToCurrent(IEnumerable items, object positionItem)
        {
            var moving = new List<T>();
            foreach (T item in items)
            {
                if (Contains(item))
                    moving.Add(item);
            }
            if (moving.Count == 0)
                return;

            T position = positionItem is T ? (T)positionItem : default(T);
            if (moving.Contains(position))
                return;

            foreach (T item in moving)
                Remove(item);
            Insert(positionItem is T ? IndexOf(position) + 1 : -1, moving);
        }
    }

    /// <summary>
    /// Makes an ItemList of the converter's type from the items of any list.
    /// </summary>
    public class ItemListConverter : TypeConverter
    {
        private readonly Type listType;

        public ItemListConverter(Type listType)
        {
            this.listType = listType;
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return typeof(IEnumerable).IsAssignableFrom(sourceType) && sourceType != typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            var items = value as IEnumerable;
            if (items == null || value is string)
                return base.ConvertFrom(context, culture, value);
            var list = (IList)Activator.CreateInstance(listType);
            foreach (object item in items)
                list.Add(item);
            return list;
        }
    }
}
