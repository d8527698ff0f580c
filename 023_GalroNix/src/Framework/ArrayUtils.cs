using System;

namespace GalroNix.Framework
{
    public static class ArrayUtils
    {
        public static bool Contains<T>(T[] array, T value)
        {
            return Array.IndexOf(array, value) >= 0;
        }

        /// <summary>
        /// A new array: the items of array followed by item.
        /// </summary>
        public static T[] CloneAppend<T>(this T[] array, T item)
        {
            T[] result = new T[array.Length + 1];
            Array.Copy(array, result, array.Length);
            result[array.Length] = item;
            return result;
        }
    }
}
