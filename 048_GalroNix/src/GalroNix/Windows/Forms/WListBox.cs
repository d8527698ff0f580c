/*
 * Extends ListBox by exposing the selection under extra bindable properties, each with its own
 * change event. Both a selected-index change and a binding-context change call
 * RaiseSelectionChanged, which fires all four events every time, whichever aspect of the selection
 * changed. It also adds SelectAll and an UpdateItem helper that refreshes one entry while keeping
 * the selected index.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// <c>WListBox</c> 表示一个 <see cref="System.Windows.Forms.ListBox"/> 的替代品。
    /// </summary>
    public class WListBox : ListBox
    {
        #region 事件

        /// <summary>
        /// The events use explicit backing delegates, so each Raise method can test for null and
        /// invoke the delegate directly.
        /// </summary>
        private EventHandler selectedItemChanged;
        /// <summary>
        /// 在绑定的集合中当前项发生改变时触发该事件。
        /// </summary>
        public event EventHandler SelectedItemChanged
        {
            add
            {
                selectedItemChanged += value;
            }
            remove
            {
                selectedItemChanged -= value;
            }
        }

        private EventHandler selectedObjectChanged;
        /// <summary>
        /// 在绑定的集合中当前对象发生改变时触发该事件。
        /// </summary>
        public event EventHandler SelectedObjectChanged
        {
            add
            {
                selectedObjectChanged += value;
            }
            remove
            {
                selectedObjectChanged -= value;
            }
        }

        private EventHandler selectedObjectsViewChanged;
        /// <summary>
        /// 在绑定的集合中当前选择的集合对象发生改变时触发该事件。
        /// </summary>
        public event EventHandler SelectedObjectsViewChanged
        {
            add
            {
                selectedObjectsViewChanged += value;
            }
            remove
            {
                selectedObjectsViewChanged -= value;
            }
        }

        private EventHandler selectedSingleObjectChanged;
        /// <summary>
        /// 在绑定的集合中当前选择的单个对象发生改变时触发该事件。
        /// </summary>
        public event EventHandler SelectedSingleObjectChanged
        {
            add
            {
                selectedSingleObjectChanged += value;
            }
            remove
            {
                selectedSingleObjectChanged -= value;
            }
        }
        #endregion
        /// <summary>
        /// 绑定上下文改变时引发事件。
        /// </summary>
        /// <param name="e"><c>EventArgs</c> 包含事件数据。</param>
        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            // A binding-context change triggers a full round of the four selection events even if
            // the selected index did not change.
            this.RaiseSelectionChanged();
        }
        /// <summary>
        /// 当选择的项改变时引发 <see cref="System.Windows.Forms.ListBox.SelectedIndexChanged"/> 事件。
        /// </summary>
        /// <param name="e"><see cref="System.EventArgs"/> 包含事件数据。</param>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // The base call comes first, so SelectedIndexChanged handlers run before the four
            // extra events.
            this.RaiseSelectionChanged();
        }
        /// <summary>
        /// 触发选择项，对象，对象集，单一对象的变更事件。
        /// </summary>
        protected void RaiseSelectionChanged()
        {
            // The order is fixed: item, object, single object, then the selection view.
            this.RaiseSelectedItemChanged();
            this.RaiseSelectedObjectChanged();
            this.RaiseSelectedSingleObjectChanged();
            this.RaiseSelectedObjectsViewChanged();
        }
        /// <summary>
        /// 引发 <see cref="SelectedItemChanged" /> 事件。
        /// </summary>
        private void RaiseSelectedItemChanged()
        {
            if (this.selectedItemChanged == null)
            {
                return;
            }
            selectedItemChanged(this, EventArgs.Empty);
        }
        /// <summary>
        /// 获取由索引指定的列表项。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        [Browsable(false)]
        public new object SelectedItem
        {
            // Redeclared with new so the binding attributes apply here. Code holding a ListBox
            // reference reaches the base property, which returns the same value.
            get { return base.SelectedItem; }
            set{ base.SelectedItem = value; }
        }
        /// <summary>
        /// 获取由 <see cref="SelectedItem" /> 属性索引的列表项。
        /// </summary>
        [Browsable(false)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SelectedObject
        {
            // An alias of SelectedItem, so it reads and writes the same selection.
            get { return this.SelectedItem; }
            set { this.SelectedItem = value; }
        }
        /// <summary>
        /// 引发 <see cref="SelectedObjectChanged" /> 事件。
        /// </summary>
        private void RaiseSelectedObjectChanged()
        {
            if (selectedObjectChanged == null)
            {
                return;
            }
            selectedObjectChanged(this, EventArgs.Empty);
        }
        /// <summary>
        /// 获取由 <see cref="SelectedItems" /> 属性索引的列表项。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        [Browsable(false)]
        public System.Collections.IList SelectedObjectsView
        {
            get
            {
                // Returns the control's live SelectedItems collection, not a copy.
                return this.SelectedItems;
            }
            set
            {
                // Null is ignored, and writing back the collection that was read succeeds with no
                // effect; any other list throws NotSupportedException.
                if (value == null)
                {
                    return;
                }
                if (this.SelectedObjectsView != value)
                {
                    throw new System.NotSupportedException();
                }
            }
        }
        /// <summary>
        /// 引发 <see cref="SelectedObjectsViewChanged" /> 事件。
        /// </summary>
        private void RaiseSelectedObjectsViewChanged()
        {
            if (this.selectedObjectsViewChanged == null)
            {
                return;
            }
            selectedObjectsViewChanged(this, EventArgs.Empty);
        }
        /// <summary>
        /// 引发 <see cref="SelectedSingleObjectChanged" /> 事件。
        /// </summary>
        private void RaiseSelectedSingleObjectChanged()
        {
            if (selectedSingleObjectChanged == null)
            {
                return;
            }
            this.selectedSingleObjectChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// 获取由 <see cref="SelectedItems" /> 属性索引的唯一列表项。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(BindableSupport.Yes)]
        [Browsable(false)]
        public object SelectedSingleObject
        {
            get
            {
                // With zero selected items, or with two or more, the result is null.
                if (this.SelectedItems.Count == 1)
                {
                    return this.SelectedItem;
                }
                return null;
            }
            // The setter discards the value, so writes through binding leave the selection
            // unchanged.
            set
            {
            }
        }
        /// <summary>
        /// 选择绑定到列表项的所有对象。
        /// </summary>
        public void SelectAll()
        {
            // ListBox.SetSelected throws ArgumentException when SelectionMode is None. With
            // SelectionMode.One, the loop leaves only the last item selected.
            for (int i = 0; i < this.Items.Count; i++)
            {
                this.SetSelected(i, true);
            }
        }
        /// <summary>
        /// 更新列表中的指定项。
        /// </summary>
        /// <param name="item">要更新列表中的项目。</param>
        public void UpdateItem(object item)
        {
            // The item must already be in the list; otherwise index is -1 and the indexer
            // assignment throws, with the finally block still ending the update.
            var index = Items.IndexOf(item);
            var selectedIndex = SelectedIndex;
            BeginUpdate();
            try
            {
                // Only the single SelectedIndex is restored, so in multi-select mode any other
                // selected items end up unselected.
                ClearSelected();
                Items[index] = item;
                SelectedIndex = selectedIndex;
            }
            finally
            {
                // Redrawing resumes even if the assignment throws.
                EndUpdate();
            }
        }
    }
}
