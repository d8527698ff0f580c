/*
 * Receives insert, remove and change notices for tree nodes; a removal also passes the parent and
 * the index.
 */
namespace GalroNix.Framework.ObjectModels.TreeModels
{
    public interface ITreeGroupModel
    {
        void OnNodeInserted(ITreeElement node);
        void OnNodeRemoved(ITreeGroup parent, int index, ITreeElement node);
        void OnNodeChanged(ITreeElement node);
    }
}
