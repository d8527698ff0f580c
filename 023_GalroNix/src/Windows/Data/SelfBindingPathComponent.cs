/*
 * Read-only path component that resolves to the object being evaluated, ignoring thisObject and
 * item.
 */
namespace GalroNix.Windows.Data
{
    public class SelfBindingPathComponent : ReadonlyBindingPathComponent
    {
        public static SelfBindingPathComponent Default = new SelfBindingPathComponent();

        public override object GetValue(object currentObject, object thisObject, object item)
        {
            return currentObject;
        }
    }
}
