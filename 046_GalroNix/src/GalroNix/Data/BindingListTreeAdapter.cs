/*
 * Exposes a flat enumerable as a tree model whose root children are the list's items. The
 * constructor wraps the list in a ListBinding and listens for its changes. It turns item additions
 * and item edits into NodesInserted and NodesChanged notifications with a null path.
 * RegisterChildren and HandleChildrenListChanged give a second route for per-parent IBindingList
 * children, mapping each change type to an insert, change, remove or structure notification, with
 * GetItem resolving the affected object. GetChildren returns the list only for the empty path, and
 * IsLeaf reports every path as a leaf.
 */
namespace GalroNix.Data
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using GalroNix.Framework.ComponentModel;
    using GalroNix.Windows.Forms.Data;

    /// <summary>
    /// 表示提供绑定列表到树的适配器。
    /// </summary>
    public class BindingListTreeAdapter : ITreeModel
    {
        /// <summary>
        /// The list as passed in; GetChildren hands it out unchanged for the root path.
        /// </summary>
        private IEnumerable _list;

        /// <summary>
        /// 表示绑定的项集合。
        /// </summary>
        protected ListBinding listBinding;

        #region ITreeModel 成员

        /// <summary>
        /// 初始化 <see cref="BindingListTreeAdapter"/> 类的新实例。
        /// </summary>
        /// <param name="list">适配到树的项集合。</param>
        public BindingListTreeAdapter(IEnumerable list)
        {
            this._list = list;

            // The handler is attached before Activate, so the adapter is already listening when
            // the binding becomes active.
            this.listBinding = new ListBinding(null, list, null);
            this.listBinding.ListChanged += new ListChangedEventHandler(this.listBinding_ListChanged);
            this.listBinding.Activate();
        }

        /// <summary>
        /// 注册树节点下级的数据变化事件。
        /// </summary>
        /// <param name="parent">接受注册的树节点。</param>
        /// <param name="bindingList">树节点的下级集合。</param>
        protected void RegisterChildren(TreePath parent, IBindingList bindingList)
        {
            // 空列表无需处理。
            if (bindingList == null)
            {
                return;
            }

            // 注册事件。
            bindingList.ListChanged += delegate(object s, ListChangedEventArgs e)
            {
                // 统一处理容器事件。
                this.HandleChildrenListChanged(parent, s as IBindingList, e);
            };
        }

        /// <summary>
        /// 获取集合相关的元信息项。
        /// </summary>
        /// <param name="list">相关的绑定集合。</param>
        /// <param name="e">容器数据变化的事件参数。</param>
        /// <returns>相关的元信息项。</returns>
        protected object GetItem(IBindingList list, ListChangedEventArgs e)
        {
            // 获取项。
            if (e is IItemProvider)
            {
                // Event args that implement IItemProvider carry the affected item themselves, and
                // that item takes priority over an index lookup.
                return ((IItemProvider)e).Item;
            }
            // Otherwise the item is read from the list at NewIndex. A negative index, such as the
            // -1 a Reset is commonly raised with, yields null.
            int index = e.NewIndex;
            if (index >= 0)
            {
                return list[index];
            }
            return null;
        }

        /// <summary>
        /// 处理树节点下属集合的数据项变化关系到树时的一般逻辑。
        /// </summary>
        /// <param name="parent">相关的树节点。</param>
        /// <param name="list">绑定集合的树节点的特定下级。</param>
        /// <param name="e">下属集合变化的数据。</param>
        protected void HandleChildrenListChanged(TreePath parent, IBindingList list, ListChangedEventArgs e)
        {
            // Additions and deletions become insert and remove notifications under parent. Moves
            // and resets both raise StructureChanged for parent, and property-descriptor changes
            // raise nothing.
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemAdded: // 新添加了一个项集合项。
                    this.OnNodeInserted(new TreeModelEventArgs(parent, this.GetItem(list, e)));
                    break;
                case ListChangedType.ItemChanged: // 项已经改变。
                    // Unlike the other cases, an item change is reported with a null path instead
                    // of parent.
                    this.OnNodesChanged(new TreeModelEventArgs(null, this.GetItem(list, e)));
                    break;
                case ListChangedType.ItemDeleted: // 已经删除一个项。
                    this.OnNodeRemoved(new TreeModelEventArgs(parent, this.GetItem(list, e)));
                    break;
                case ListChangedType.ItemMoved: // 已经移动了一个项。
                    this.OnStructureChanged(new TreeModelEventArgs(parent, this.GetItem(list, e)));
                    break;
                case ListChangedType.Reset: // 重置列表。
                    this.OnStructureChanged(new TreeModelEventArgs(parent, this.GetItem(list, e)));
                    break;
                case ListChangedType.PropertyDescriptorAdded: // 已经添加一个绑定属性。
                case ListChangedType.PropertyDescriptorDeleted: // 已经删除一个绑定属性。
                case ListChangedType.PropertyDescriptorChanged: // 绑定属性已更改。
                    break;
            }
        }

        /// <summary>
        /// Handles changes of the root list only. Additions and edits become notifications with a
        /// null path and the item read from listBinding at NewIndex. Deletions, moves, resets and
        /// property changes are not forwarded.
        /// </summary>
        private void listBinding_ListChanged(object sender, ListChangedEventArgs e)
        {
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemAdded: // 新添加了一个列表项。
                    this.OnNodeInserted(new TreeModelEventArgs(null, this.listBinding[e.NewIndex]));
                    break;
                case ListChangedType.ItemChanged: // 项已经改变。
                    this.OnNodesChanged(new TreeModelEventArgs(null, this.listBinding[e.NewIndex]));
                    break;
                case ListChangedType.Reset: // 重置列表。
                case ListChangedType.ItemDeleted: // 已经删除一个项。
                case ListChangedType.ItemMoved: // 已经移动了一个项。
                case ListChangedType.PropertyDescriptorAdded: // 已经添加一个绑定属性。
                case ListChangedType.PropertyDescriptorDeleted: // 已经删除一个绑定属性。
                case ListChangedType.PropertyDescriptorChanged: // 绑定属性已更改。
                    break;
            }
        }

        /// <summary>
        /// 从节点获取其子节点。
        /// </summary>
        /// <param name="treePath">需要获取子节点的节点相对树根节点的路径。</param>
        /// <returns>返回指定节点的子节点。</returns>
        public IEnumerable GetChildren(TreePath treePath)
        {
            // Only the empty path, the root, has children, namely the whole list; every deeper
            // path returns null.
            if (treePath.IsEmpty())
            {
                return this._list;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 一个节点是否能包含子节点。
        /// </summary>
        /// <param name="treePath">需要判断是否有子节点的节点相对树根节点的路径。</param>
        /// <returns>如果节点没有子节点，则返回 true；否则返回 false。</returns>
        public bool IsLeaf(TreePath treePath)
        {
            // Every path is treated as a leaf, whatever it points to.
            return true;
        }

        /// <summary>
        /// 节点数据更改时发生。
        /// </summary>
        public event EventHandler<TreeModelEventArgs> NodesChanged;

        /// <summary>
        /// 引发节点数据更改事件。
        /// </summary>
        /// <param name="args">事件数据。</param>
        public void OnNodesChanged(TreeModelEventArgs args)
        {
            // Each raise method checks its event for null and then invokes it synchronously on the
            // caller's thread, with this adapter as the sender.
            if (this.NodesChanged != null)
            {
                this.NodesChanged(this, args);
            }
        }

        /// <summary>
        /// 节点结构变化时发生。
        /// </summary>
        public event EventHandler<TreePathEventArgs> StructureChanged;

        /// <summary>
        /// 引发节点结构变化事件。
        /// </summary>
        /// <param name="args">事件数据。</param>
        public void OnStructureChanged(TreePathEventArgs args)
        {
            // StructureChanged is declared with TreePathEventArgs; the change handlers above pass
            // TreeModelEventArgs instances to it.
            if (this.StructureChanged != null)
            {
                this.StructureChanged(this, args);
            }
        }

        /// <summary>
        /// 节点插入时发生。
        /// </summary>
        public event EventHandler<TreeModelEventArgs> NodesInserted;

        /// <summary>
        /// 引发节点插入事件。
        /// </summary>
        /// <param name="args">事件数据。</param>
        public void OnNodeInserted(TreeModelEventArgs args)
        {
            if (this.NodesInserted != null)
            {
                this.NodesInserted(this, args);
            }
        }

        /// <summary>
        /// 节点移除时发生。
        /// </summary>
        public event EventHandler<TreeModelEventArgs> NodesRemoved;

        /// <summary>
        /// 引发节点移除事件。
        /// </summary>
        /// <param name="args">事件数据。</param>
        public void OnNodeRemoved(TreeModelEventArgs args)
        {
            if (this.NodesRemoved != null)
            {
                this.NodesRemoved(this, args);
            }
        }

        #endregion
    }
}
