using GalroNix.Framework;

namespace GalroNix.Data {
    #region TreePath
    /// <summary>
    /// Specifies a particular path to the certain tree node, which consists
    /// of path to the parent node and node itself (data item).
    /// </summary>
    public class TreePath {
        /// <summary>
        /// Index 0 is the first node, and the last element is the node the path points to.
        /// </summary>
        object[] _path;

        /// <summary>
        /// Gets a full path to the prticular node.
        /// </summary>
        public object[] FullPath { get { return _path; } }

        /// <summary>
        /// Gets the last node on the path.
        /// </summary>
        public object LastNode {
            get {
                // An empty path gives null here; a stored null node gives null as well.
                if(_path.Length > 0)
                    return _path[_path.Length - 1];
                else
                    return null;
            }
        }

        /// <summary>
        /// Gets first node of the path.
        /// </summary>
        public object FirstNode {
            get {
                if(_path.Length > 0)
                    return _path[0];
                else
                    return null;
            }
        }

        /// <summary>
        /// One shared instance for every empty path.
        /// </summary>
        static public readonly TreePath Empty = new TreePath();

        /// <summary>
        /// Constructor.
        /// </summary>
        public TreePath() {
            _path = new object[0];
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public TreePath(object node) {
            _path = new object[] { node };
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public TreePath(object[] path) {
            // The array is stored, not copied, so later changes made by the caller show through
            // this path.
            this._path = path;
        }

        /// <summary>
        /// Gets a value indicating whether the current path is empty.
        /// </summary>
        /// <returns>true	if the path is empty; otherwise, false.</returns>
        public bool IsEmpty() {
            return this._path.Length == 0;
        }

        /// <summary>
        /// Clones the current path and appends a child node.
        /// </summary>
        /// <param name="lastNode">The child node.</param>
        /// <returns>A cloned path appended with a child node.</returns>
        public TreePath CloneAppend(object lastNode) {
            return new TreePath(this.FullPath.CloneAppend(lastNode));
        }
    }
    #endregion
}
