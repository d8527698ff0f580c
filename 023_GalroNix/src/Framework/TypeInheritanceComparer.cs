using System;
using System.Collections;

namespace GalroNix.Framework
{
    /// <summary>
    /// Orders objects by the depth of their types: instances of base types before instances of
    /// types derived from them; null first.
    /// </summary>
    public class TypeInheritanceComparer : DefaultObject<TypeInheritanceComparer>, IComparer
    {
        public int Compare(object x, object y)
        {
            if (x == null || y == null)
                return x == null ? (y == null ? 0 : -1) : 1;
            return Depth(x.GetType()).CompareTo(Depth(y.GetType()));
        }

        private static int Depth(Type type)
        {
            int depth = 0;
            for (Type t = type.BaseType; t != null; t = t.BaseType)
                depth++;
            return depth;
        }
    }
}
