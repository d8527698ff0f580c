/*
 * Watches an IList exposed by the abstract List property and spreads each ListChangedEventArgs to
 * three audiences: ListChanged subscribers, optional per-item delegate fields, and virtual hooks
 * for subclasses. Subclasses push changes through RaiseListChanged, which notifies subscribers
 * first and then maps the change type to item callbacks; OnListReset announces a new list object
 * and then a Reset. Item lookups go back to the list by index, so they see the list after the
 * change has happened.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using GalroNix.Framework.ComponentModel;

namespace GalroNix.Windows.Data
{
    /// <summary>
    /// 提供基本列表监测功能。由于<see cref="IBindingList"/>接口要求实现过多，而在有些时候无法使用类型转换等方式得到这种信息，故而提供一套解决方案。
    /// </summary>
    public abstract class ListBindingBase : IDisposable
    {
        /// <summary>
        /// Optional callbacks; null fields are skipped. Add and Clear must both be set for a Reset
        /// to replay the list.
        /// </summary>
        public Action<object> ItemUpdateHandler;
        public Action<object> ItemAddHandler;
        public Action<object> ItemRemoveHandler;
        public Action ItemClearHandler;

        public abstract System.Collections.IList List { get; }

        /// <summary>
        /// Returns null for a null list or an index at or past Count; with Count 3, index 3 gives
        /// null.
        /// </summary>
        public object this[int index]
        {
            get
            {
                var list = this.List;
                if (list == null)
                {
                    return null;
                }
                if (list.Count <= index)
                {
                    return null;
                }
                return list[index];
            }
        }

        event ListChangedEventHandler _listChanged;
        /// <summary>
        /// 发生于列表改变。
        /// </summary>
        public event ListChangedEventHandler ListChanged
        {
            add
            {
                // Compare-Exchange pattern for multicast delegate
                ListChangedEventHandler originalHandler = _listChanged;
                ListChangedEventHandler updatedHandler;
                ListChangedEventHandler newHandler;
                // Combine with the value just read and publish only if the field still holds it;
                // if another thread changed it in between, CompareExchange returns the newer value
                // and the loop retries with that.
                do
                {
                    updatedHandler = originalHandler;
                    newHandler = (ListChangedEventHandler)(Delegate.Combine(updatedHandler, value));
                    originalHandler = System.Threading.Interlocked.CompareExchange<ListChangedEventHandler>(ref _listChanged, newHandler, updatedHandler);
                } while (originalHandler != updatedHandler);
            }
            remove
            {
                // Compare-Exchange pattern for multicast delegate
                ListChangedEventHandler originalHandler = _listChanged;
                ListChangedEventHandler updatedHandler;
                ListChangedEventHandler newHandler;
                // Same retry loop as add; Delegate.Remove leaves the chain unchanged when value
                // was never added.
                do
                {
                    updatedHandler = originalHandler;
                    newHandler = (ListChangedEventHandler)(Delegate.Remove(updatedHandler, value));
                    originalHandler = System.Threading.Interlocked.CompareExchange<ListChangedEventHandler>(ref _listChanged, newHandler, updatedHandler);
                } while (originalHandler != updatedHandler);
            }
        }

        protected virtual void OnItemAdded(int index, object item)
        {
        }

        protected virtual void OnItemChanged(int index, object item)
        {
        }

        protected virtual void OnItemDeleted(object item)
        {
        }

        protected virtual void OnItemMoved(object item, int oldIndex, int newIndex)
        {
        }

        protected virtual void OnReset()
        {
        }

        protected void ProcessItemHandler(ListChangedEventArgs e)
        {
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemAdded:
                    // The list already holds the new item, so it is read back at NewIndex.
                    var newItem = this[e.NewIndex];
                    if (this.ItemAddHandler != null)
                    {
                        this.ItemAddHandler(newItem);
                    }
                    OnItemAdded(e.NewIndex, newItem);
                    break;
                case ListChangedType.ItemChanged:
                    // Reads the item currently at NewIndex, that is, its state after the change.
                    var oldItem = this[e.NewIndex];
                    if (this.ItemUpdateHandler != null)
                    {
                        this.ItemUpdateHandler(oldItem);
                    }
                    OnItemChanged(e.NewIndex, oldItem);
                    break;
                case ListChangedType.ItemDeleted:
                    // A deleted item can no longer be read from the list, so it is taken from
                    // event args that implement IItemProvider; otherwise both callbacks receive
                    // null.
                    object deletedItem = null;
                    if (e is IItemProvider)
                    {
                        deletedItem = ((IItemProvider)e).Item;
                    }
                    if (this.ItemRemoveHandler != null)
                    {
                        this.ItemRemoveHandler(deletedItem);
                    }
                    OnItemDeleted(deletedItem);
                    break;
                case ListChangedType.ItemMoved:
                    // The item is read at its new position; both indexes are passed on.
                    OnItemMoved(this[e.NewIndex], e.OldIndex, e.NewIndex);
                    break;
                case ListChangedType.PropertyDescriptorAdded:
                case ListChangedType.PropertyDescriptorChanged:
                case ListChangedType.PropertyDescriptorDeleted:
                    break;
                case ListChangedType.Reset:
                    // Replays the whole list only when both callbacks exist: clear first, then add
                    // each item in list order; a null List only clears. OnReset runs either way.
                    if (this.ItemClearHandler != null && this.ItemAddHandler != null)
                    {
                        this.ItemClearHandler();
                        var __list = List;
                        if (__list != null)
                        {
                            foreach (var item in __list)
                            {
                                this.ItemAddHandler(item);
                            }
                        }
                    }
                    OnReset();
                    break;
            }
        }

        /// <summary>
        /// 提交列表发生改变的通知。
        /// </summary>
        /// <param name="sender"></param>
        protected void RaiseListChanged(object sender)
        {
            // Reports an unspecified change as a Reset, which makes ProcessItemHandler rebuild
            // through the clear and add callbacks.
            this.RaiseListChanged(sender, new ListChangedEventArgs(ListChangedType.Reset, 0));
        }

        /// <summary>
        /// 提交列表发生改变的通知。
        /// </summary>
        /// <param name="sender"></param>
        protected void RaiseListChanged(object sender, ListChangedEventArgs e)
        {
            // External subscribers run before the item callbacks and hooks.
            if (this._listChanged != null)
            {
                this._listChanged(sender, e);
            }
            ProcessItemHandler(e);
        }

        /// <summary>
        /// 发生于列表对象引用发生改变。
        /// </summary>
        public event EventHandler ListObjectChanged;

        /// <summary>
        /// 提交列表对象发生改变。
        /// </summary>
        protected void RaiseListObjectChanged()
        {
            var __view = this.List;
            if (ListObjectChanged != null) ListObjectChanged(this, EventArgs.Empty);
        }

        protected void OnListReset()
        {
            // The object change is announced before the Reset so listeners can pick up the new
            // List before rebuilding from it.
            RaiseListObjectChanged();
            RaiseListChanged(this);
        }

        /// <summary>
        /// 激活操作。
        /// </summary>
        public virtual void Activate()
        {
            // Does nothing while List is null; otherwise replays the current list as if it had
            // just been assigned.
            if (List != null)
            {
                OnListReset();
            }
        }

        #region IDisposable Members

        public virtual void Dispose()
        {
        }

        #endregion
    }

}
