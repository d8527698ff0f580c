/*
 * Gets or sets a value from three object arguments, and tells whether another component has the
 * same target.
 */
namespace GalroNix.Windows.Data
{
    public interface IBindingPathComponent
    {
        object GetValue(object currentObject, object thisObject, object item);

        void SetValue(object currentObject, object thisObject, object item, object data);

        bool IsSameTarget(IBindingPathComponent component);
    }
}
