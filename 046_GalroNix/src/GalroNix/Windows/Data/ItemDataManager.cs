/*
 * Keeps a value of type T for each item while storing only items whose value differs from a
 * default. Reads fall back to the default for unknown items, and writing the default through
 * SetData removes the item's entry instead of storing it. Every mutator runs inside a
 * changeTransactor transaction. DataChanged is raised from the transactor's Leaving notification,
 * not by the mutators directly. The non-generic IItemDataProvider members forward to the typed
 * ones.
 */
namespace GalroNix.Windows.Data
{
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using GalroNix.Framework.Collections;
    using GalroNix.Framework.ComponentModel;

    /// <summary>
    /// 定义一个通用的项关联数据管理器。
    /// </summary>
    /// <typeparam name="T">项数据的类型。</typeparam>
    public class ItemDataManager<T> : IItemDataProvider
    {
        /// <summary>
        /// Value returned for items that have no entry; it also decides which writes remove entries
        /// instead of storing them.
        /// </summary>
        private T defaultValue;

        // 项数据。
        private ExDictionary<object, T> itemsData = new ExDictionary<object, T>();

        // 事务处理器。
        private Transactor changeTransactor = new Transactor();

        // 事件处理程序。
        private System.EventHandler changed;

        /// <summary>
        /// 初始化 <see cref="ItemDataManager&lt;T&gt;"/> 类的新实例。
        /// </summary>
        /// <param name="defaultValue">初始化的默认值。</param>
        public ItemDataManager(T defaultValue)
        {
            this.defaultValue = defaultValue;

            // 监视修改完成事件。
            this.changeTransactor.Leaving += new Action(this.changeTransactor_Leaving);
        }

        /// <summary>
        /// The only route from transactions to DataChanged: each Leaving notification of
        /// changeTransactor raises the event once.
        /// </summary>
        void changeTransactor_Leaving()
        {
            // 引发数据修改事件。
            this.RaiseDataChanged();
        }

        /// <summary>
        /// 获取项关联的数据字典。
        /// </summary>
        public ExDictionary<object, T> ItemsData
        {
            // Returns the stored dictionary itself; writes made through it bypass changeTransactor
            // and raise no DataChanged.
            get { return this.itemsData; }
        }

        /// <summary>
        /// 获取已设置数据的项。
        /// </summary>
        public IEnumerable Items
        {
            get { return this.itemsData.Keys; }
        }

        /// <summary>
        /// 获取一个值表示是否包含特定的项。
        /// </summary>
        /// <param name="item">要判断的项。</param>
        /// <returns>如果当前列表中包含特定的项，则返回True，否则返回false。</returns>
        public bool ContainsItem(object item)
        {
            return this.itemsData.ContainsKey(item);
        }

        /// <summary>
        /// 获取指定项的数据。
        /// </summary>
        /// <param name="item">要获取数据的项。</param>
        /// <returns>指定项的数据。</returns>
        public T GetData(object item)
        {
            // Uses the ExDictionary TryGetValue overload that takes a fallback, so an item without
            // an entry yields defaultValue. Example: with default 0 and no entry for x, GetData(x)
            // is 0.
            return this.itemsData.TryGetValue(item, this.defaultValue);
        }

        /// <summary>
        /// 设置项数据。
        /// </summary>
        /// <param name="item">要设置数据的项。</param>
        /// <param name="value">要为项设置的数据值。</param>
        public void SetData(object item, object value)
        {
            // 开始修改事务。
            using (this.changeTransactor.Begin())
            {
                // 如果数据为默认值，则清除记录；否则设置项的数据。
                if (object.Equals(value, this.defaultValue))
                {
                    // Storing the default is the same as having no entry, so the entry is dropped.
                    // Example: with default false, SetData(x, true) adds x, SetData(x, false)
                    // removes it, and GetData(x) then returns false.
                    this.itemsData.Remove(item);
                }
                else
                {
                    // This is an unboxing cast: a value that is not a T throws
                    // InvalidCastException, and null throws when T is a non-nullable value type.
                    this.itemsData[item] = (T)value;
                }
            }
        }

        /// <summary>
        /// 批量设置项数据。
        /// </summary>
        /// <param name="items">项集合。</param>
        /// <param name="value">要设置的项数据。</param>
        public void SetDatas(IEnumerable items, object value)
        {
            // 开始修改事务。
            using (this.changeTransactor.Begin())
            {
                // 枚举项集合并为项设置数据。
                foreach (object item in items)
                {
                    // Each item goes through SetData, which opens its own transaction inside this
                    // outer one.
                    this.SetData(item, value);
                }
            }
        }

        /// <summary>
        /// 重置列表数据。
        /// </summary>
        public void Reset()
        {
            // 开始修改事务。
            using (this.changeTransactor.Begin())
            {
                // 清空数据。
                this.itemsData.Clear();
            }
        }

        /// <summary>
        /// 使用指定的默认值重置列表数据。
        /// </summary>
        /// <param name="value">重置列表后的默认值。</param>
        public void Reset(T value)
        {
            // 设置默认值。
            this.defaultValue = value;

            // 重置列表数据。
            this.Reset();
        }

        #region 接口实现

        // IItemDataProvider.GetData
        object IItemDataProvider.GetData(object item)
        {
            return this.GetData(item);
        }

        // IItemDataProvider.SetData
        void IItemDataProvider.SetData(object item, object value)
        {
            // The value is cast to T here and then passed to SetData(object, object), which
            // compares it with the default and casts again.
            this.SetData(item, (T)value);
        }

        #endregion

        private void RaiseDataChanged()
        {
            // Raised with this manager as the sender and EventArgs.Empty; if there are no
            // subscribers, nothing is called.
            if (this.changed != null)
            {
                this.changed(this, EventArgs.Empty);
            }
        }

        public event EventHandler DataChanged
        {
            add
            {
                // Same lock-free compare-and-swap subscription used elsewhere: it retries until
                // the field still holds the snapshot the combined delegate was built from.
                EventHandler expected = this.changed;
                EventHandler actual;
                do
                {
                    actual = expected;
                    EventHandler newValue = (EventHandler)Delegate.Combine(actual, value);
                    expected = System.Threading.Interlocked.CompareExchange(ref this.changed, newValue, actual);
                }
                while (expected != actual);
            }

            remove
            {
                EventHandler expected = this.changed;
                EventHandler actual;
                do
                {
                    actual = expected;
                    EventHandler newValue = (EventHandler)Delegate.Remove(actual, value);
                    expected = System.Threading.Interlocked.CompareExchange(ref this.changed, newValue, actual);
                }
                while (expected != actual);
            }
        }
    }
}
