namespace GalroNix.Data {
    using System;
    using System.Collections;

    /// <summary>
    /// Base of the object-addressed models: subclasses give the children and raise the events
    /// through the On methods.
    /// </summary>
    public abstract class SimpleTreeModelBase : ISimpleTreeModel {
        public abstract IEnumerable GetChildren(Object node);

        public abstract Boolean IsLeaf(Object node);

        public event EventHandler<TreeModelEventArgs> NodesChanged;

        public event EventHandler<TreePathEventArgs> StructureChanged;

        protected virtual void OnNodesChanged(TreeModelEventArgs args) {
            if (NodesChanged != null) {
                NodesChanged(this, args);
            }
        }

        protected virtual void OnStructureChanged(TreePathEventArgs args) {
            if (StructureChanged != null) {
                StructureChanged(this, args);
            }
        }
    }
}
