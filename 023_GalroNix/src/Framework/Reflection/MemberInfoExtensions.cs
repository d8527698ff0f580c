using System;
using System.Reflection;

namespace GalroNix.Framework.Reflection
{
    public static class MemberInfoExtensions
    {
        public static bool HasAttribute<T>(this MemberInfo member) where T : Attribute
        {
            return member.IsDefined(typeof(T), true);
        }

        /// <summary>
        /// The value of a field or property member on obj.
        /// </summary>
        public static object GetMemberValue(this object obj, MemberInfo member)
        {
            FieldInfo field = member as FieldInfo;
            if (field != null)
                return field.GetValue(obj);
            return ((PropertyInfo)member).GetValue(obj, null);
        }

        public static void SetMemberValue(this object obj, MemberInfo member, object value)
        {
            FieldInfo field = member as FieldInfo;
            if (field != null)
                field.SetValue(obj, value);
            else
                ((PropertyInfo)member).SetValue(obj, value, null);
        }
    }
}
