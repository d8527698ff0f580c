/*
 * Exposes the parent of an object, untyped so that any kind of parent fits.
 */
namespace GalroNix.Framework.ObjectModels.TreeModels
{
    public interface IChild
    {
        object Parent { get; }
    }
}
