/*
 * Links a tree element upward to its parent, which is typed as ITreeGroup.
 */
namespace GalroNix.Framework.ObjectModels.TreeModels
{
    public interface ITreeElement
    {
        ITreeGroup Parent { get; }
    }
}
