using System;
using System.Collections.Generic;

namespace GalroNix.Framework.Collections
{
    /// <summary>
    /// Maps a type to the type to create for it.
    /// </summary>
    public class TypeDictionary : ExDictionary<Type, Type>
    {
        /// <summary>
        /// An instance of the type mapped to key or, failing that, to its nearest base type that has
        /// one; null when none has.
        /// </summary>
        public object Create(Type key)
        {
            for (Type type = key; type != null; type = type.BaseType)
            {
                Type target = TryGetValue(type);
                if (target != null)
                    return Activator.CreateInstance(target);
            }
            return null;
        }

        public object Create(object obj)
        {
            if (obj == null)
                return null;
            return Create(obj.GetType());
        }
    }
}
