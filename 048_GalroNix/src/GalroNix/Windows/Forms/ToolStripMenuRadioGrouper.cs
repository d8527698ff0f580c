/*
 * Makes a set of ToolStripMenuItems behave like radio buttons tied to one value: each item's Tag
 * is a candidate value, and the checked item is the one whose Tag equals CurrentValue. Items come
 * either from RegisterItem or from Container, whose top-level items join when their Tag has
 * exactly the bound property's type. For that reason BindTo must run before Container is set. A
 * user click goes through item_CheckedChanged into CurrentValue, whose setter raises
 * CurrentValueChanged, writes through the binding and re-syncs every item's check state under the
 * isUpdatingCurrentValue guard. The static Group helper wires all of this up and keeps the grouper
 * reachable until the container is disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using GalroNix.Framework.ComponentModel;
using GalroNix.Windows.Forms.Data;

namespace GalroNix.Windows.Forms
{
    public class ToolStripMenuRadioGrouper
    {
        // CurrentValue
        ControlPropertyObjectBinding currentValueBinding;
        object currentValue;
        public event EventHandler CurrentValueChanged;
        /// <summary>
        /// True while the CurrentValue setter changes item check states, so item_CheckedChanged
        /// ignores the events it causes.
        /// </summary>
        bool isUpdatingCurrentValue;


        // DefaultValue
        public bool EnabledDefaultValue;
        private object defaultValue;


        // Container
        private ToolStrip container;

        // items
        protected ItemList<ToolStripMenuItem> items = new ItemList<ToolStripMenuItem>();

        public ToolStripMenuRadioGrouper()
        {
        }

        #region CurrentValueBinding

        public ControlPropertyObjectBinding CurrentValueBinding {
            get { return currentValueBinding; }
            set
            {
                if (currentValueBinding == value) { return; }
                currentValueBinding = value;
            }
        }

        public void BindTo(object dataSource, string dataMember)
        {
            // Binds this grouper's CurrentValue property to dataMember on dataSource and activates
            // the binding; SupportValue later reads the bound type from it.
            CurrentValueBinding = new ControlPropertyObjectBinding(this, "CurrentValue", dataSource, dataMember);
            CurrentValueBinding.Activate();
        }

        #endregion CurrentValueBinding

        #region CurrentValue

        [DefaultValue(null)]
        [Bindable(BindableSupport.Default)]
        public object CurrentValue {
            get { return currentValue; }
            set
            {
                // Order matters: listeners hear CurrentValueChanged before the value is written
                // back through the binding and before the menu items are re-checked.
                if (currentValue == value) { return; }
                currentValue = value;

                OnCurrentValueChanged();

                isUpdatingCurrentValue = true;

                if (currentValueBinding != null)
                {
                    currentValueBinding.WriteValue();
                }

                // Example: with items tagged 1, 2 and 3 and CurrentValue set to 2, only the item
                // tagged 2 stays checked, and if nothing matches, every item is unchecked. Equals
                // compares by value, so a boxed 2 from another source still matches. Checked is
                // only assigned when it differs.
                foreach (var item in items)
                {
                    if (object.Equals(item.Tag, currentValue))
                    {
                        if (!item.Checked)
                        {
                            item.Checked = true;
                        }
                    }
                    else
                    {
                        if (item.Checked)
                        {
                            item.Checked = false;
                        }
                    }
                }

                isUpdatingCurrentValue = false;
            }
        }

        public void OnCurrentValueChanged()
        {
            if (CurrentValueChanged != null)
            {
                CurrentValueChanged(this, EventArgs.Empty);
            }
        }

        #endregion CurrentValue

        #region DefaultValue

        /// <summary>
        /// Assigning the value that is already the default is ignored, so setting null on a fresh
        /// grouper leaves EnabledDefaultValue false.
        /// </summary>
        public object DefaultValue {
            get { return defaultValue; }
            set
            {
                if (defaultValue == value) { return; }
                defaultValue = value;

                EnabledDefaultValue = true;
            }
        }

        #endregion DefaultValue

        #region Items

        public void RegisterItem(ToolStripMenuItem item)
        {
            // AddSingle returning false means the item is already registered, and nothing else is
            // done.
            if (!items.AddSingle(item)) { return; }

            // CheckOnClick lets a user click toggle the item; the handler is removed before being
            // added so it is never attached twice.
            item.CheckOnClick = true;
            item.CheckedChanged -= new EventHandler(item_CheckedChanged);
            item.CheckedChanged += new EventHandler(item_CheckedChanged);

            // An item that arrives already checked makes its Tag the current value, which unchecks
            // the other items.
            if (item.Checked)
            {
                CurrentValue = item.Tag;
            }
        }

        public void UnregisterItem(ToolStripMenuItem item)
        {
            items.Remove(item);
            item.CheckedChanged -= new EventHandler(item_CheckedChanged);
        }

        void item_CheckedChanged(object sender, EventArgs e)
        {
            // Ignore check changes made by the CurrentValue setter itself.
            if (isUpdatingCurrentValue) { return; }

            var item = sender as ToolStripMenuItem;
            if (item == null) { return; }

            if (item.Checked)
            {
                // by user
                CurrentValue = item.Tag;
            }
            else
            {
                // by user
                if (EnabledDefaultValue)
                {
                    // Unchecking the selected item falls back to DefaultValue, which checks
                    // whichever item carries that Tag, or none.
                    CurrentValue = DefaultValue;
                }
                else
                {
                    // With no default, the item is re-checked; the re-entered handler then sets
                    // CurrentValue to the same Tag, which the setter ignores.
                    item.Checked = true;
                }
            }
        }

        #endregion Items

        #region Container

        /// <summary>
        /// 如果希望一个容器的所有菜单项自动支持 CheckRaido，那么只需注册该容器。这种功能常用于数组类的值
        /// </summary>
        [DefaultValue(null)]
        public ToolStrip Container {
            get { return container; }
            set {
                // Switching containers unhooks ItemAdded and ItemRemoved and unregisters the old
                // container's items before hooking and registering the new one.
                if (container == value) { return; }

                if (container != null)
                {
                    container.ItemAdded -= new ToolStripItemEventHandler(container_ItemAdded);
                    container.ItemRemoved -= new ToolStripItemEventHandler(container_ItemRemoved);

                    UnregisterContainer(container);
                }

                container = value;

                if (container != null)
                {
                    container.ItemAdded += new ToolStripItemEventHandler(container_ItemAdded);
                    container.ItemRemoved += new ToolStripItemEventHandler(container_ItemRemoved);

                    RegisterContainer(container);
                }
            }
        }


        /// <summary>
        /// Items added to the container later are registered under the same Tag type test.
        /// </summary>
        void container_ItemAdded(object sender, ToolStripItemEventArgs e)
        {
            OnAddItem(e.Item);
        }

        void container_ItemRemoved(object sender, ToolStripItemEventArgs e)
        {
            OnRemoveItem(e.Item);
        }

        #endregion Container

        #region Methods

        public void RegisterContainer(ToolStrip item)
        {
            // Only the container's top-level Items are visited; sub-items of drop-downs are not.
            foreach (ToolStripItem subItem in item.Items)
            {
                OnAddItem(subItem);
            }
        }

        public void UnregisterContainer(ToolStrip item)
        {
            foreach (ToolStripItem subItem in item.Items)
            {
                OnRemoveItem(subItem);
            }
        }

        protected void OnAddItem(ToolStripItem item)
        {
            if (item is ToolStripMenuItem)
            {
                // Items whose Tag fails SupportValue are left out of the group entirely.
                if (SupportValue(item.Tag))
                {
                    RegisterItem(item as ToolStripMenuItem);
                }
            }
        }
        protected void OnRemoveItem(ToolStripItem item)
        {
            if (item is ToolStripMenuItem)
            {
                // Every menu item is unregistered here, whether or not it passed SupportValue when
                // it was added.
                UnregisterItem(item as ToolStripMenuItem);
            }
        }

        // 值必须是与当前绑定属性的值类型兼容
        public bool SupportValue(object tag)
        {
            // A null Tag is never a group member; the type match is exact, so a Tag of int 1 is
            // rejected when the bound property is long.
            if (tag == null) { return false; }

            // CurrentValueBinding must already be set, as BindTo does; an unknown DataType throws.
            Type type = CurrentValueBinding.DataType;
            if (type == null) { throw new Exception("failed to get type from CurrentValueBinding"); }

            return type == tag.GetType();
        }

        #endregion Methods

        #region static Helper

        /// <summary>
        /// Holds every grouper made by Group so it stays reachable while its container lives; the
        /// Disposed handler removes it.
        /// </summary>
        static List<ToolStripMenuRadioGrouper> Groupers = new List<ToolStripMenuRadioGrouper>();

        public static void Group(object dataSource, string dataMember, ToolStrip container, object defaultValue)
        {
            var grouper = new ToolStripMenuRadioGrouper();
            grouper.BindTo(dataSource, dataMember);
            // BindTo runs before Container so SupportValue has a binding type when the existing
            // items are registered.
            grouper.DefaultValue = defaultValue;
            grouper.Container = container;

            Groupers.Add(grouper);
            container.Disposed += delegate
            {
                Groupers.Remove(grouper);
            };
        }

        #endregion static Helper
    }
}
