/*
 * Writes a given data value onto a given object, returning nothing.
 */
namespace GalroNix.Framework.Data
{
    public interface IObjectDataSetter
    {
        void SetData(object obj, object data);
    }
}
