using System;
using System.Collections;
using System.Collections.Generic;

namespace GalroNix.Framework.Collections
{
    /// <summary>
    /// Compares items by a value converted from each of them.
    /// </summary>
    public class ConvertComparer<T, TValue> : IComparer<T>
    {
        public IComparer<TValue> Comparer;
        public Func<T, TValue> Converter;

        public int Compare(T x, T y)
        {
            return Comparer.Compare(Converter(x), Converter(y));
        }
    }

    /// <summary>
    /// Untyped form of <see cref="ConvertComparer{T, TValue}"/>.
    /// </summary>
    public class CommonConvertComparer<TValue> : IComparer
    {
        public IComparer<TValue> Comparer;
        public Func<object, TValue> Converter;

        public int Compare(object x, object y)
        {
            return Comparer.Compare(Converter(x), Converter(y));
        }
    }

    public class IntegerComparer : IComparer<int>
    {
        public int Compare(int x, int y)
        {
            return x.CompareTo(y);
        }
    }
}
