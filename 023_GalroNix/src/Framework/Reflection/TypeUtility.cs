using System;
using System.Collections.Generic;

namespace GalroNix.Framework.Reflection
{
    public static class TypeUtility
    {
        /// <summary>
        /// True when type is baseType, derives from it or implements it.
        /// </summary>
        public static bool IsClassOrSubClass(Type type, Type baseType)
        {
            if (type == null || baseType == null)
                return false;
            return type == baseType || baseType.IsAssignableFrom(type);
        }

        /// <summary>
        /// The types that carry the attribute themselves (not inherited from a base class).
        /// </summary>
        public static IEnumerable<Type> EnumerateTypeWithAttribute<T>(IEnumerable<Type> types) where T : Attribute
        {
            foreach (Type type in types)
            {
                if (type.IsDefined(typeof(T), false))
                    yield return type;
            }
        }
    }
}
