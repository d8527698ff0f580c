namespace GalroNix.Framework.ComponentModel
{
    /// <summary>
    ///  Represents provider which provides an object of type T.
    /// </summary>
    public interface IItemProvider<T>
    {
        T Item { get; }
    }

    /// <summary>
    /// Provides the item it was given.
    /// </summary>
    public class ItemStaticProvider<T> : IItemProvider<T>
    {
        public ItemStaticProvider(T item)
        {
            Item = item;
        }

        public T Item { get; private set; }
    }
}
