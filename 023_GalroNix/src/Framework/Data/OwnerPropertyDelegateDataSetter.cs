/*
 * Gets a setter delegate from a named property of an owner object. The property is looked up once
 * on the owner's runtime type, and its value is read on each request.
 */
namespace GalroNix.Framework.Data {
    using System;
    using GalroNix.Framework.Reflection;

	public class OwnerPropertyDelegateDataSetter : OwnerDelegateDataSetterBase, IObjectDataSetter {
        public OwnerPropertyDelegateDataSetter(Object owner, String name) : base(owner) {
            // The owner must be non-null, since GetType is called on it.
            proxy = new TypePropertyProxy(owner.GetType(), name);
        }

        /// <summary>
        /// Yields null when the property is missing or its type is not exactly
        /// ObjectDataSetDelegate.
        /// </summary>
        protected override ObjectDataSetDelegate GetSetterDelegate() {
            if (proxy.Member != null && 
                proxy.Member.PropertyType == typeof(ObjectDataSetDelegate)) {
				return proxy.GetValue(owner) as ObjectDataSetDelegate;
            }
            return null;
        }

		protected TypePropertyProxy proxy;
    }
}
