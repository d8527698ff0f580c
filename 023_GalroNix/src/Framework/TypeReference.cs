using System;

namespace GalroNix.Framework
{
    /// <summary>
    /// Names a type by its type id and assembly, so that an instance can be created again later
    /// (see <see cref="AssemblyUtility.CreateObjectById{T}(TypeReference)"/>).
    /// </summary>
    [Serializable]
    public class TypeReference
    {
        public string TypeId { get; set; }

        public string AssemblyFullName { get; set; }

        public static TypeReference FromObject(object obj)
        {
            return new TypeReference
            {
                TypeId = AssemblyUtility.GetTypeId(obj),
                AssemblyFullName = AssemblyUtility.GetObjectAssemblyFullName(obj)
            };
        }
    }
}
