using System;

namespace GalroNix.Framework
{
    /// <summary>
    /// The id a type is known by (see <see cref="AssemblyUtility.GetTypeId(Type, bool)"/>).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface, Inherited = false)]
    public class TypeIdAttribute : Attribute
    {
        public TypeIdAttribute(string id)
        {
            Id = id;
        }

        public string Id { get; private set; }
    }

    /// <summary>
    /// Registers a type of the assembly under an id and a category, so it can be found without
    /// naming the type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class AssemblyGlobalTypeAttribute : Attribute
    {
        public AssemblyGlobalTypeAttribute(string typeId, string category, Type globalType)
        {
            TypeId = typeId;
            Category = category;
            GlobalType = globalType;
        }

        public new string TypeId { get; private set; }

        public string Category { get; private set; }

        public Type GlobalType { get; private set; }
    }
}
