namespace GalroNix.Data {
    using System;

    /// <summary>
    /// Names the node, by its path, whose part of the tree changed.
    /// </summary>
    public class TreePathEventArgs : EventArgs {
        private TreePath _path;

        public TreePathEventArgs(TreePath path) {
            this._path = path;
        }

        public TreePath Path {
            get { return this._path; }
        }
    }
}
