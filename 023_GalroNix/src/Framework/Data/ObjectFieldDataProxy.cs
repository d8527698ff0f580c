/*
 * Adapts reflection member access to the IObjectDataGetter and IObjectDataSetter pair.
 * ObjectFieldDataProxy binds to one type and field at construction and inherits TypeFieldProxy's
 * checks, so objects of other types read as null and ignore writes. The two Common variants store
 * only a member name and build a fresh field or property proxy from the object's runtime type on
 * every call, so one instance can serve unrelated types.
 */
using System;
using GalroNix.Framework.Reflection;

namespace GalroNix.Framework.Data
{
    public class ObjectFieldDataProxy : TypeFieldProxy, IObjectDataGetter, IObjectDataSetter
    {
        public ObjectFieldDataProxy(Type type, string name)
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

    public class ObjectFieldCommonDataProxy : IObjectDataGetter, IObjectDataSetter
    {
        public string Name;
        public ObjectFieldCommonDataProxy(string name)
        {
            Name = name;
        }
        public object GetData(object obj)
        {
            // obj must be non-null, since its runtime type drives the lookup.
            var field = new TypeFieldProxy(obj.GetType(), Name);
            return field.GetValue(obj);
        }

        public void SetData(object obj, object data)
        {
            var field = new TypeFieldProxy(obj.GetType(), Name);
            field.SetValue(obj, data);
        }
    }

    public class ObjectPropertyCommonDataProxy : IObjectDataGetter, IObjectDataSetter
    {
        public string Name;
        public ObjectPropertyCommonDataProxy(string name)
        {
            Name = name;
        }
        public object GetData(object obj)
        {
            var field = new TypePropertyProxy(obj.GetType(), Name);
            return field.GetValue(obj);
        }

        public void SetData(object obj, object data)
        {
            var field = new TypePropertyProxy(obj.GetType(), Name);
            field.SetValue(obj, data);
        }
    }

}
