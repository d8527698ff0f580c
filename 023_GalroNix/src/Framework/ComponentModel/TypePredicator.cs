/*
 * Tests whether an object is an instance of TargetType and accepts it when that result equals
 * TypeAccept, so it can either select or exclude a type.
 */
using System;

namespace GalroNix.Framework.ComponentModel
{
    public class TypePredicator : IPredicator
    {
        public TypePredicator()
            : this(null)
        {
        }

        public TypePredicator(Type type, bool accept = true)
        {
            TargetType = type;
            TypeAccept = accept;
        }

        public bool TypeAccept { get; set; }


        public bool Accept(object obj)
        {
            // Null matches no type, so it passes only in exclude mode.
            if (obj == null)
            {
                return !TypeAccept;
            }

            var flag = TargetType.IsInstanceOfType(obj);
            return flag == TypeAccept;
        }


        public Type TargetType;
    }
}
