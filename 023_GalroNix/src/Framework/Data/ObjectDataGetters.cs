using System;
using System.Reflection;
using GalroNix.Framework.Reflection;

namespace GalroNix.Framework.Data
{
    /// <summary>
    /// Property proxy bound to one type and property name, exposed through the data getter and
    /// setter interfaces.
    /// </summary>
    public class ObjectPropertyDataProxy : TypePropertyProxy, IObjectDataGetter, IObjectDataSetter
    {
        public ObjectPropertyDataProxy(Type type, string name)
            : base(type, name)
        {
        }

        public object GetData(object obj)
        {
            return GetValue(obj);
        }

        public void SetData(object obj, object data)
        {
            SetValue(obj, data);
        }
    }

    /// <summary>
    /// Reads data by calling a parameterless method of the object itself.
    /// </summary>
    public class ObjectMethodDataGetter : IObjectDataGetter
    {
        private readonly MethodInfo method;

        public ObjectMethodDataGetter(Type type, string name)
        {
            method = type.GetMethod(name, Type.EmptyTypes);
        }

        public object GetData(object obj)
        {
            return method.Invoke(obj, null);
        }
    }

    /// <summary>
    /// Reads data by calling a method of the owner with the object as argument.
    /// </summary>
    public class OwnerMethodDataGetter : IObjectDataGetter
    {
        private readonly object owner;
        private readonly MethodInfo method;

        public OwnerMethodDataGetter(object owner, string name)
        {
            this.owner = owner;
            method = owner.GetType().GetMethod(name, new[] { typeof(object) });
        }

        public object GetData(object obj)
        {
            return method.Invoke(owner, new[] { obj });
        }
    }

    /// <summary>
    /// Reads data through an ObjectDataGetDelegate held in a field of the owner; no delegate
    /// gives null.
    /// </summary>
    public class OwnerFieldDelegateDataGetter : IObjectDataGetter
    {
        private readonly object owner;
        private readonly TypeFieldProxy proxy;

        public OwnerFieldDelegateDataGetter(object owner, string name)
        {
            this.owner = owner;
            proxy = new TypeFieldProxy(owner.GetType(), name);
        }

        public object GetData(object obj)
        {
            var getter = proxy.Member == null ? null : proxy.GetValue(owner) as ObjectDataGetDelegate;
            return getter == null ? null : getter(obj);
        }
    }

    /// <summary>
    /// Reads data through an ObjectDataGetDelegate held in a property of the owner; no delegate
    /// gives null.
    /// </summary>
    public class OwnerPropertyDelegateDataGetter : IObjectDataGetter
    {
        private readonly object owner;
        private readonly TypePropertyProxy proxy;

        public OwnerPropertyDelegateDataGetter(object owner, string name)
        {
            this.owner = owner;
            proxy = new TypePropertyProxy(owner.GetType(), name);
        }

        public object GetData(object obj)
        {
            var getter = proxy.Member == null ? null : proxy.GetValue(owner) as ObjectDataGetDelegate;
            return getter == null ? null : getter(obj);
        }
    }
}
