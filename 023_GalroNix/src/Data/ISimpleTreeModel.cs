namespace GalroNix.Data {
    using System;
    using System.Collections;

    /// <summary>
    /// A tree addressed by its node objects; null stands for the root.
    /// </summary>
    public interface ISimpleTreeModel {
        IEnumerable GetChildren(Object node);

        Boolean IsLeaf(Object node);
    }
}
