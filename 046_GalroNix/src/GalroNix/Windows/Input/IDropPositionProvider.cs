/*
 * Reports objects at a drop position: the object under it, its parent and the position, each
 * available as an object or as a node.
 */
namespace GalroNix.Windows.Input
{
  public interface IDropPositionProvider
  {
    object GetOverObject();
    object GetParentObject();
    object GetPositionObject();
    object GetOverNode();
    object GetParent();
    object GetPositionNode();
  }
}
