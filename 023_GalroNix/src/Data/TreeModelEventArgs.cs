namespace GalroNix.Data {
    /// <summary>
    /// Children of the node at Path that were inserted, removed or changed. Indices, when given,
    /// run parallel to Children.
    /// </summary>
    public class TreeModelEventArgs : TreePathEventArgs {
        private object[] _children;
        private int[] _indices;

        public TreeModelEventArgs(TreePath parent, object child)
            : this(parent, null, new object[] { child }) {
        }

        public TreeModelEventArgs(TreePath parent, int[] indices, object[] children)
            : base(parent) {
            this._indices = indices;
            this._children = children;
        }

        public object[] Children {
            get { return this._children; }
        }

        public int[] GetIndices() {
            return this._indices;
        }
    }
}
