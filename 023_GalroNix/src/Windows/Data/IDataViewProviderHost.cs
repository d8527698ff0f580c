/*
 * Exposes a read-only, untyped data view provider object.
 */
namespace GalroNix.Windows.Data
{
    public interface IDataViewProviderHost
    {
        object DataViewProvider { get; }
    }
}
