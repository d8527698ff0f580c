using System;
using System.Collections;
using System.Collections.Generic;

namespace GalroNix.Framework.Collections
{
    /// <summary>
    /// Neighbour lookups in lists and small sequence tests.
    /// </summary>
    public static class ListExtensions
    {
        public static bool HasItem<T>(this IEnumerable<T> items)
        {
            using (IEnumerator<T> e = items.GetEnumerator())
                return e.MoveNext();
        }

        /// <summary>
        /// The only item, or the default when there are none or several.
        /// </summary>
        public static T SafeSingleOrDefault<T>(this IEnumerable<T> items)
        {
            T single = default(T);
            int count = 0;
            foreach (T item in items)
            {
                if (++count > 1)
                    return default(T);
                single = item;
            }
            return single;
        }

        /// <summary>
        /// The item before the given one, or null when it is first or not in the list.
        /// </summary>
        public static object PrevOrDefault(this IList list, object item)
        {
            int index = list.IndexOf(item);
            return index > 0 ? list[index - 1] : null;
        }

        /// <summary>
        /// The item after the given one, wrapping to the first; the first when it is not in the list.
        /// </summary>
        public static T NextOrFirst<T>(this IList<T> list, T item)
        {
            if (list.Count == 0)
                return default(T);
            int index = list.IndexOf(item);
            return list[index < 0 || index == list.Count - 1 ? 0 : index + 1];
        }

        /// <summary>
        /// The item before the given one, wrapping to the last; the last when it is not in the list.
        /// </summary>
        public static T PrevOrLast<T>(this IList<T> list, T item)
        {
            if (list.Count == 0)
                return default(T);
            int index = list.IndexOf(item);
            return list[index <= 0 ? list.Count - 1 : index - 1];
        }

        /// <summary>
        /// Removes and returns the last item.
        /// </summary>
        public static T PopLast<T>(this List<T> list)
        {
            T item = list[list.Count - 1];
            list.RemoveAt(list.Count - 1);
            return item;
        }

        /// <summary>
        /// Removes items from the start until at most capacity are left.
        /// </summary>
        public static void TrimStartByCapacity<T>(this List<T> list, int capacity)
        {
            if (list.Count > capacity)
                list.RemoveRange(0, list.Count - capacity);
        }

        /// <summary>
        /// Visits the items from last to first and removes those the predicate answers true for.
        /// </summary>
        public static void BackwardRemove<T>(this IList<T> list, Predicate<T> predicate)
        {
            for (int i = list.Count - 1; i >= 0; i--)
                if (predicate(list[i]))
                    list.RemoveAt(i);
        }
    }
}
