/*
 * Presents a flat sequence as a one-level tree. The null node stands for the root: its children
 * are Roots and it is never a leaf, while every other node is a leaf. When the roots are an
 * IBindingList, list changes become tree events at the empty path. An item change raises a
 * nodes-changed event for that item, and any other change raises a structure-changed event.
 */
namespace GalroNix.Data {
    using System;
    using System.Collections;
    using System.ComponentModel;

	public class ListTreeModel : SimpleTreeModelBase {
        public ListTreeModel(IEnumerable roots) {
            this.Roots = roots;
            RegisterChildrenEvents(roots as IBindingList);
        }

        public IEnumerable Roots { get; set; }

        protected void RegisterChildrenEvents(IBindingList items) {
            if (items == null) {
                return;
            }

            // Removing the handler before adding it keeps it attached only once, even if this is
            // called again for the same list.
            items.ListChanged -= new ListChangedEventHandler(items_ListChanged);
            items.ListChanged += new ListChangedEventHandler(items_ListChanged);
        }

        void items_ListChanged(Object sender, ListChangedEventArgs e) {
            TreePath path = TreePath.Empty;
            if (e.ListChangedType == ListChangedType.ItemChanged) {
                Object changedItem = null;
                if (e is GalroNix.Framework.ComponentModel.IItemProvider) {
                    changedItem = ((GalroNix.Framework.ComponentModel.IItemProvider)e).Item;
                }
                // When the event args carry no item, the item falls back to the one at NewIndex in
                // the sending list, which is cast to IBindingList.
                if (changedItem == null) {
                    changedItem = ((IBindingList)sender)[e.NewIndex];
                }
                OnNodesChanged(new TreeModelEventArgs(path, changedItem));
            }
            else {
                OnStructureChanged(new TreePathEventArgs(path));
            }
        }

        public override IEnumerable GetChildren(Object node) {
            if (node == null) {
                return Roots;
            }

            // Real nodes have no children to enumerate; only the null root is served.
            throw new NotSupportedException();
        }

		/// <summary>
		/// Matches GetChildren: only the null root has children.
		/// </summary>
		public override Boolean IsLeaf(Object node) {
			if (node == null) {
			    return false;
			}

            return true;
        }
    }
}
