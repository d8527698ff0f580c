/*
 * Reads a data value from a given object and returns it untyped.
 */
namespace GalroNix.Framework.Data
{
    public interface IObjectDataGetter
    {
        object GetData(object obj);
    }
}
