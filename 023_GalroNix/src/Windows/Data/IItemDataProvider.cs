/*
 * Gets and sets an untyped data value for a given item.
 */
namespace GalroNix.Windows.Data
{
    public interface IItemDataProvider
    {
        object GetData(object item);

        void SetData(object item, object value);
    }
}
