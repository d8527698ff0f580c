using System;
using System.Reflection;

namespace GalroNix.Framework.Reflection
{
    /// <summary>
    /// Holds one member of a type, found by name by the derived proxy.
    /// </summary>
    public abstract class TypeMemberProxy<TMember> where TMember : MemberInfo
    {
        protected Type type;

        protected TypeMemberProxy(TMember memberInfo)
        {
            Member = memberInfo;
            type = memberInfo.DeclaringType;
        }

        protected TypeMemberProxy(Type type, string name)
        {
            this.type = type;
            Member = GetMember(type, name);
        }

        public TMember Member { get; protected set; }

        protected abstract TMember GetMember(Type type, string name);
    }
}
