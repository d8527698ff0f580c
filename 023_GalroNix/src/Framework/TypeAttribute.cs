using System;

namespace GalroNix.Framework
{
    /// <summary>
    /// Base of the attributes that name a target type.
    /// </summary>
    public class TypeAttribute : Attribute
    {
        public TypeAttribute()
        {
        }

        public TypeAttribute(Type type)
        {
            TargetType = type;
        }

        public Type TargetType { get; set; }
    }
}
