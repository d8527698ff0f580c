/*
 * Reads a value from an object through an IObjectDataGetter resolved from the member name in
 * DataMember, returning DefaultValue whenever there is no getter or the getter yields null.
 * SetGetter has to run, or DataGetter be assigned, before GetData returns anything other than the
 * default. Resolution looks for the member first on the item type and then on the owner object,
 * mapping fields, methods and properties to different getter classes.
 */
#region Using Directives
using System;
using System.Reflection;
using GalroNix.Framework.ComponentModel;
using System.ComponentModel;
using GalroNix.Framework.Services;
#endregion
namespace GalroNix.Framework.Data {
    public class ObjectDataGetterProxy {
        public ObjectDataGetterProxy() {
        }

        public string DataMember {
            get; set;
        }

        public IObjectDataGetter DataGetter {
            get; set;
        }

        public object DefaultValue {
            get; 
            set;
        }

        public object GetData(object obj) {
            if(DataGetter != null) {
                var rt = DataGetter.GetData(obj);
                if(rt == null)
                    return DefaultValue;
                return rt;
            } else
                return DefaultValue;
        }

        /// <summary>
        /// Null becomes default(T); other values, DefaultValue included, are cast directly, so a
        /// boxed value has to match T exactly, e.g. a boxed int cast to long throws
        /// InvalidCastException.
        /// </summary>
        public T GetData<T>(object obj) {
            var rt = GetData(obj);
            if(rt == null)
                return default(T);
            return (T)rt;
        }

        #region SetGetter
        public bool SetGetter(object owner, Type itemType) {
            this.DataGetter = CreateGetter(owner, itemType, DataMember);
            return this.DataGetter != null;
        }

        #region CreateGetter

        /// <summary>
        /// Only the first MemberInfo returned by GetMember is tried; if it is not a field, method
        /// or property, the search moves on to the owner.
        /// </summary>
        static public IObjectDataGetter CreateGetter(object owner, Type objectType, string name) {
            if(string.IsNullOrEmpty(name))
                return null;
            if(objectType != null) {
                var members = objectType.GetMember(name);
                if((members != null) && (members.Length > 0)) {
                    var m = CreateGetter(members[0]);
                    if(m != null)
                        return m;
                }
            }
            if(owner != null) {
                var m = CreateGetter(owner, name);
                if(m != null)
                    return m;
            }

            return null;
        }

        static public IObjectDataGetter CreateGetter(object owner, string name) {
            if(string.IsNullOrEmpty(name))
                return null;
            var members = owner.GetType().GetMember(name);
            if((members != null) && (members.Length > 0)) {
                switch(members[0].MemberType) {
                    case MemberTypes.Field: return new OwnerFieldDelegateDataGetter(owner, name);
                    case MemberTypes.Method: return new OwnerMethodDataGetter(owner, name);
                    case MemberTypes.Property: return new OwnerPropertyDelegateDataGetter(owner, name);
                }
            }

            return null;
        }

        /// <summary>
        /// Uses DeclaringType, so a member inherited from a base class yields a getter built for
        /// that base type.
        /// </summary>
        static public IObjectDataGetter CreateGetter(MemberInfo memberInfo) {
            switch(memberInfo.MemberType) {
                case MemberTypes.Field:
                    return new ObjectFieldDataProxy(memberInfo.DeclaringType, memberInfo.Name);
                case MemberTypes.Method:
                    return new ObjectMethodDataGetter(memberInfo.DeclaringType, memberInfo.Name);
                case MemberTypes.Property:
                    return new ObjectPropertyDataProxy(memberInfo.DeclaringType, memberInfo.Name);
            }
            return null;
        }
        #endregion
        #endregion
    }
}
