using System;
using System.Collections.Generic;

namespace GalroNix.Framework
{
    /// <summary>
    /// Orders types by name, then by full name.
    /// </summary>
    public class TypeComparer : IComparer<Type>
    {
        public int Compare(Type x, Type y)
        {
            int result = string.Compare(x.Name, y.Name, StringComparison.Ordinal);
            return result != 0 ? result : string.Compare(x.FullName, y.FullName, StringComparison.Ordinal);
        }
    }
}
