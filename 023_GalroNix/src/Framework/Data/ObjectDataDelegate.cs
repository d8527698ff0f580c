/*
 * Delegate signatures for reading a value from an object and writing one back to it.
 */
namespace GalroNix.Framework.Data
{
    public delegate object ObjectDataGetDelegate(object obj);
    public delegate void ObjectDataSetDelegate(object obj, object value);
}
