using System;
using System.Reflection;

namespace GalroNix.Framework.Reflection
{
    public static class AttributeUtility
    {
        public static T GetCustomAttribute<T>(MemberInfo member) where T : Attribute
        {
            return GetCustomAttribute<T>(member, true);
        }

        /// <summary>
        /// The first attribute of type T on the member, or null.
        /// </summary>
        public static T GetCustomAttribute<T>(MemberInfo member, bool inherit) where T : Attribute
        {
            object[] attributes = member.GetCustomAttributes(typeof(T), inherit);
            return attributes.Length == 0 ? null : (T)attributes[0];
        }
    }
}
