using GalroNix.Framework.ComponentModel;

namespace GalroNix.Windows.Forms.Data
{
    /// <summary>
    /// Provides the current data of a binding as an item of type T; other data gives null.
    /// </summary>
    public class ObjectBindingItemProvider<T> : IItemProvider<T> where T : class
    {
        public ObjectBindingItemProvider(ObjectBinding binding)
        {
            Binding = binding;
        }

        public ObjectBinding Binding { get; private set; }

        public T Item
        {
            get { return Binding.Data as T; }
        }
    }
}
