/*
 * Attaches two-way Windows Forms bindings from a component property to a data source property,
 * pushing changes to the source as soon as the property changes.
 */
using System.Windows.Forms;
using GalroNix.Framework.Reflection;

namespace GalroNix.Windows.Forms
{
    public static class DataBindingUtils
    {
        public static void AddCheckBinding(IBindableComponent bindable, object dataSource, string dataSourceProperty, bool init = false)
        {
            // Binds the component's "Checked" property.
            AddCheckBinding(bindable, "Checked", dataSource, dataSourceProperty, init); 
        }

        public static void AddCheckBinding(IBindableComponent bindable, string controlProperty, object dataSource, string dataSourceProperty, bool init = false)
        {
            // With init set, the current source value is copied into the component property by
            // reflection before the binding is added.
            if (init)
            {
                ReflectionUtility.SetPropertyValue(
                   bindable,
                   controlProperty,
                   ReflectionUtility.GetPropertyValue(dataSource, dataSourceProperty));
            }
            bindable.DataBindings.Add(new Binding(controlProperty, dataSource, dataSourceProperty, true, DataSourceUpdateMode.OnPropertyChanged));
        }

    }
}
