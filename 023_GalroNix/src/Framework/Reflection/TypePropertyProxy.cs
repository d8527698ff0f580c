using System;
using System.Reflection;

namespace GalroNix.Framework.Reflection
{
    /// <summary>
    /// Property accessor that looks a public instance property up by name and ignores objects that
    /// are not instances of the owning type.
    /// </summary>
    public class TypePropertyProxy : TypeMemberProxy<PropertyInfo>
    {
        public TypePropertyProxy(PropertyInfo memberInfo)
            : base(memberInfo)
        {
        }

        public TypePropertyProxy(Type type, string name)
            : base(type, name)
        {
        }

        protected override PropertyInfo GetMember(Type type, string name)
        {
            return type.GetProperty(name);
        }

        public object GetValue(object item)
        {
            if (!type.IsInstanceOfType(item))
                return null;
            return Member.GetValue(item, null);
        }

        public void SetValue(object item, object newValue)
        {
            if (!type.IsInstanceOfType(item))
                return;
            Member.SetValue(item, newValue, null);
        }
    }
}
