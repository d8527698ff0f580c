using System;
using System.Reflection;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.DataBindingServices
{
    public static class DataBindingUtility
    {
        /// <summary>
        /// The type of the items bound: for a BindingSource the item type of its list (or the
        /// type it is given), otherwise the type of the object. Null for null.
        /// </summary>
        public static Type GetDataSourceType(object dataSource)
        {
            if (dataSource == null)
                return null;
            BindingSource bindingSource = dataSource as BindingSource;
            if (bindingSource != null)
            {
                // A source bound to a type stands for items of that type (Mono's ListBindingHelper
                // would answer the runtime's Type class here).
                Type sourceType = bindingSource.DataSource as Type;
                if (sourceType != null && string.IsNullOrEmpty(bindingSource.DataMember))
                    return sourceType;
                return ListBindingHelper.GetListItemType(bindingSource.DataSource, bindingSource.DataMember);
            }
            return dataSource.GetType();
        }

        public static bool IsNull(this object value)
        {
            return value == null || value is DBNull;
        }

        /// <summary>
        /// DBNull, which a binding gives for a missing value, becomes null.
        /// </summary>
        public static object NormalizeNull(object value)
        {
            return value is DBNull ? null : value;
        }

        public static Binding GetBinding(this ControlBindingsCollection bindings, string propertyName)
        {
            foreach (Binding binding in bindings)
            {
                if (string.Equals(binding.PropertyName, propertyName, StringComparison.OrdinalIgnoreCase))
                    return binding;
            }
            return null;
        }

        /// <summary>
        /// The property of the data source that the binding reads.
        /// </summary>
        public static PropertyInfo GetBindingSourcePropertyInfo(this Binding binding)
        {
            Type type = GetDataSourceType(binding.DataSource);
            PropertyInfo property = null;
            foreach (string name in binding.BindingMemberInfo.BindingMember.Split('.'))
            {
                if (type == null)
                    return null;
                property = type.GetProperty(name);
                if (property == null)
                    return null;
                type = property.PropertyType;
            }
            return property;
        }

        /// <summary>
        /// Binds a property of the component to a data member, formatting the value through format.
        /// </summary>
        public static Binding AddViewBinding(IBindableComponent component, string propertyName, object dataSource, string dataMember, ConvertEventHandler format)
        {
            var binding = new Binding(propertyName, dataSource, dataMember, true);
            if (format != null)
                binding.Format += format;
            component.DataBindings.Add(binding);
            return binding;
        }
    }
}
