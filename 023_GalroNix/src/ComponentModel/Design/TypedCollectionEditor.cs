/*
 * Offers the editor's new-item types as the concrete types the designer's type discovery service
 * finds for T, dropping those marked invisible at design time. CreateNewItemTypes sorts them with
 * a TypeComparer and moves DefaultItemType, when set, to the front; without the service it falls
 * back to the base editor's types.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Reflection;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Collections;
using GalroNix.Framework;
using System.Windows.Forms;
using GalroNix.ComponentModel.Design;

namespace GalroNix.ComponentModel.Design
{
    public class TypedCollectionEditor<T> : CollectionEditor
    {
        public TypedCollectionEditor(Type type) : base(type) { }

        protected List<Type> GetTypesFromTypeDescovery()
        {
            ITypeDiscoveryService ttypeDiscoveryService = GetService(typeof(ITypeDiscoveryService)) as ITypeDiscoveryService;
            if (ttypeDiscoveryService != null)
            {
                // Passing false keeps types from global assemblies in the result.
                ICollection collection = ttypeDiscoveryService.GetTypes(typeof(T), false);
                List<Type> temp = new List<Type>();
                foreach (Type type in collection)
                    if (!type.IsAbstract)
                    {
                        DesignTimeVisibleAttribute DtAttr = type.GetCustomAttribute<DesignTimeVisibleAttribute>(false);
                        // A type with no attribute counts as visible.
                        if (DtAttr == null || DtAttr.Visible == true)
                        {
                            temp.Add(type);
                        }
                    }
                return temp;
            }
            // Null means no discovery service, so the caller falls back to the base types.
            return null;
        }

        protected virtual Type DefaultItemType => null;

        protected override Type[] CreateNewItemTypes()
        {
            List<Type> temp = GetTypesFromTypeDescovery();
            if (temp != null)
            {
                temp.Sort(DefaultObject<TypeComparer>.Default);
                if (DefaultItemType != null)
                {
                    // Removing first keeps the default listed once; it is inserted even if
                    // discovery did not find it.
                    temp.Remove(DefaultItemType);
                    temp.Insert(0, DefaultItemType);
                }
                return temp.ToArray();
            }
            return base.CreateNewItemTypes();
        }
    }
}
