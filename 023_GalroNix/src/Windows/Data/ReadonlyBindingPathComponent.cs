using System;

namespace GalroNix.Windows.Data
{
    /// <summary>
    /// A path component that can only be read; writing through it is not supported.
    /// </summary>
    public abstract class ReadonlyBindingPathComponent : IBindingPathComponent
    {
        public abstract object GetValue(object currentObject, object thisObject, object item);

        public void SetValue(object currentObject, object thisObject, object item, object data)
        {
            throw new NotSupportedException();
        }

        public virtual bool IsSameTarget(IBindingPathComponent component)
        {
            return component != null && component.GetType() == GetType();
        }
    }
}
