using System;
using System.Collections;
using System.Collections.Generic;

namespace GalroNix.Framework.Collections
{
    /// <summary>
    /// Sequence helpers that also take the non-generic collections of Windows Forms.
    /// </summary>
    public static class EnumerableUtility
    {
        /// <summary>
        /// The items that match the predicate, in order.
        /// </summary>
        public static IEnumerable<T> Select<T>(IEnumerable<T> items, Func<T, bool> predicate)
        {
            foreach (T item in items)
                if (predicate(item))
                    yield return item;
        }

        public static List<T> ToList<T>(IEnumerable<T> items)
        {
            return new List<T>(items);
        }

        /// <summary>
        /// The items of a non-generic collection as T.
        /// </summary>
        public static IEnumerable<T> AsEnumerable<T>(this IEnumerable items)
        {
            foreach (object item in items)
                yield return (T)item;
        }

        /// <summary>
        /// Each item converted by the function.
        /// </summary>
        public static IEnumerable<TResult> AsEnumerable<T, TResult>(IEnumerable<T> items, Func<T, TResult> converter)
        {
            foreach (T item in items)
                yield return converter(item);
        }

        /// <summary>
        /// Each item of a non-generic collection, as T, converted by the function.
        /// </summary>
        public static IEnumerable<TResult> AsEnumerable<T, TResult>(IEnumerable items, Func<T, TResult> converter)
        {
            foreach (object item in items)
                yield return converter((T)item);
        }

        /// <summary>
        /// The first item, or the default when there is none.
        /// </summary>
        public static T First<T>(IEnumerable items)
        {
            foreach (object item in items)
                return (T)item;
            return default(T);
        }

        /// <summary>
        /// The last item, or null when there is none.
        /// </summary>
        public static object Last(IEnumerable items)
        {
            object last = null;
            foreach (object item in items)
                last = item;
            return last;
        }
    }
}
