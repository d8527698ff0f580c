using System;
using System.Collections.Generic;

namespace GalroNix.Framework.Collections
{
    /// <summary>
    /// Searches in lists for items that match a predicate, counted from a position.
    /// </summary>
    public static class ListUtils
    {
        public static T FirstOrDefault<T>(IList<T> list, Func<T, bool> predicate)
        {
            for (int i = 0; i < list.Count; i++)
                if (predicate(list[i]))
                    return list[i];
            return default(T);
        }

        public static T LastOrDefault<T>(IList<T> list, Func<T, bool> predicate)
        {
            for (int i = list.Count - 1; i >= 0; i--)
                if (predicate(list[i]))
                    return list[i];
            return default(T);
        }

        public static T LastOrDefault<T>(IList<T> list)
        {
            return list.Count > 0 ? list[list.Count - 1] : default(T);
        }

        /// <summary>
        /// The offset-th matching item after (or, negative, before) the index; the item at the
        /// index when there is no such item.
        /// </summary>
        public static T OffsetOrCurrent<T>(IList<T> list, Func<T, bool> predicate, int index, int offset)
        {
            if (index < 0 || index >= list.Count)
                return default(T);
            int step = offset < 0 ? -1 : 1;
            int remaining = Math.Abs(offset);
            for (int i = index + step; i >= 0 && i < list.Count && remaining > 0; i += step)
            {
                if (predicate(list[i]) && --remaining == 0)
                    return list[i];
            }
            return list[index];
        }

        /// <summary>
        /// The matching item nearest to the index, looking at the index and after it first.
        /// </summary>
        public static T GetNearestItem<T>(IList<T> list, Func<T, bool> predicate, int index)
        {
            for (int i = Math.Max(0, index); i < list.Count; i++)
                if (predicate(list[i]))
                    return list[i];
            for (int i = Math.Min(index, list.Count) - 1; i >= 0; i--)
                if (predicate(list[i]))
                    return list[i];
            return default(T);
        }
    }
}
