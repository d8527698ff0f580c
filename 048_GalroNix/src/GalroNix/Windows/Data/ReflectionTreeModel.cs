using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using GalroNix.Data;

namespace GalroNix.Windows.Data
{
    /// <summary>
    /// A tree over plain objects: the roots are the items of a list (or one object), and each
    /// object's children are read through the children binding. Lists that report their changes
    /// (IBindingList) are followed and their changes passed on as tree events.
    /// </summary>
    public class ReflectionTreeModel : ITreeModel, ISimpleTreeModel
    {
        private IEnumerable roots;
        private ItemBindingInfo childrenBinding;
        private Dictionary<IBindingList, TreePath> watchedLists = new Dictionary<IBindingList, TreePath>();

        public ReflectionTreeModel(IEnumerable roots)
            : this(roots, null)
        {
        }

        public ReflectionTreeModel(object root)
            : this(new object[] { root }, null)
        {
        }

        public ReflectionTreeModel(IEnumerable roots, ItemBindingInfo childrenBinding)
        {
            this.roots = roots;
            this.childrenBinding = childrenBinding;
            Watch(roots, TreePath.Empty);
        }

        public ReflectionTreeModel(object root, ItemBindingInfo childrenBinding)
            : this(new object[] { root }, childrenBinding)
        {
        }

        public event EventHandler<TreeModelEventArgs> NodesChanged;

        public event EventHandler<TreeModelEventArgs> NodesInserted;

        public event EventHandler<TreeModelEventArgs> NodesRemoved;

        public event EventHandler<TreePathEventArgs> StructureChanged;

        private bool HasChildrenBinding
        {
            get
            {
                if (childrenBinding == null)
                    return false;
                BindingPathInfo path = childrenBinding.GetterPath ?? childrenBinding.Path;
                return path != null && !path.IsEmpty;
            }
        }

        private IEnumerable GetChildItems(object item)
        {
            if (!HasChildrenBinding || item == null)
                return null;
            return childrenBinding.GetValue(item, this) as IEnumerable;
        }

        public IEnumerable GetChildren(TreePath treePath)
        {
            if (treePath.IsEmpty())
                return roots;
            IEnumerable children = GetChildItems(treePath.LastNode);
            Watch(children, treePath);
            return children;
        }

        public bool IsLeaf(TreePath treePath)
        {
            return GetChildItems(treePath.LastNode) == null;
        }

        IEnumerable ISimpleTreeModel.GetChildren(object node)
        {
            if (node == null)
                return roots;
            return GetChildItems(node);
        }

        bool ISimpleTreeModel.IsLeaf(object node)
        {
            return node != null && GetChildItems(node) == null;
        }

        private void Watch(IEnumerable items, TreePath path)
        {
            IBindingList list = items as IBindingList;
            if (list == null || watchedLists.ContainsKey(list))
                return;
            watchedLists[list] = path;
            list.ListChanged += List_ListChanged;
        }

        private void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            IBindingList list = (IBindingList)sender;
            TreePath path = watchedLists[list];
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemAdded:
                    Raise(NodesInserted, new TreeModelEventArgs(path, new int[] { e.NewIndex }, new object[] { list[e.NewIndex] }));
                    break;
                case ListChangedType.ItemDeleted:
                    Raise(NodesRemoved, new TreeModelEventArgs(path, new int[] { e.NewIndex }, new object[0]));
                    break;
                case ListChangedType.ItemChanged:
                    Raise(NodesChanged, new TreeModelEventArgs(path, new int[] { e.NewIndex }, new object[] { list[e.NewIndex] }));
                    break;
                case ListChangedType.ItemMoved:
                case ListChangedType.Reset:
                    if (StructureChanged != null)
                        StructureChanged(this, new TreePathEventArgs(path));
                    break;
            }
        }

        private void Raise(EventHandler<TreeModelEventArgs> handler, TreeModelEventArgs args)
        {
            if (handler != null)
                handler(this, args);
        }
    }
}
