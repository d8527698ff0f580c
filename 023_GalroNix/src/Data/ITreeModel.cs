namespace GalroNix.Data {
    using System;
    using System.Collections;

    /// <summary>
    /// A tree of objects addressed by paths from the root; TreeViewAdv reads its nodes from it.
    /// </summary>
    public interface ITreeModel {
        IEnumerable GetChildren(TreePath treePath);

        bool IsLeaf(TreePath treePath);

        event EventHandler<TreeModelEventArgs> NodesChanged;

        event EventHandler<TreeModelEventArgs> NodesInserted;

        event EventHandler<TreeModelEventArgs> NodesRemoved;

        event EventHandler<TreePathEventArgs> StructureChanged;
    }
}
