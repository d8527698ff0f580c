/*
 * A Ribbon drop-down box built from a data source: each element of an enumerable DataSource
 * becomes a RibbonButton whose Tag holds the element and whose text comes from the Format event.
 * Items go straight into DropDownItems, or into one reused RibbonGallery when UseGallery is set. A
 * click on either kind of button sets SelectedItem to that button's Tag. SelectedItem then finds
 * the matching button again to show its text, and SelectedIndex maps positions in DropDownItems to
 * Tags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using GalroNix.Windows.Forms.DataBindingServices;
using GalroNix.Windows.Forms.Design;
using GalroNix.Win32;
using System.Collections;
using GalroNix.Windows.Forms.Data;
using GalroNix.Drawing;
using GalroNix.Framework;
using System.Drawing.Imaging;
using System.Drawing;
using GalroNix.Windows.Forms.Ribbons.Design;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// 表示Ribbon下拉框元素
    /// </summary>
    public class RibbonComboDropDownBox : RibbonComboBox
    {
        public RibbonComboDropDownBox()
        {
        }

        private object m_DataSource;

        /// <summary>
        /// 指定数据源<seealso cref="object"/>
        /// </summary>
        [Bindable(true), DefaultValue(null)]
        public object DataSource
        {
            get { return m_DataSource; }
            set
            {
                // The normalized value is compared by reference, so assigning the same collection
                // instance again neither rebuilds the items nor raises DataSourceChanged.
                value = DataBindingUtility.NormalizeNull(value);
                if (this.m_DataSource == value)
                {
                    return;
                }
                this.m_DataSource = value;
                // Only an IEnumerable source rebuilds the items, and that rebuild resets
                // SelectedItem to null, so SelectedItemChanged can fire before DataSourceChanged.
                if (this.DataSource is IEnumerable)
                {
                    this.PopulateDropDownItems(this.DataSource as IEnumerable);
                }

                this.RaiseDataSourceChanged();
            }
        }

        void RaiseDataSourceChanged()
        {
            if (this.DataSourceChanged != null)
                this.DataSourceChanged(this, EventArgs.Empty);
        }
        /// <summary>
        /// 当数据源<see cref="DataSource"/>更改后触发。
        /// </summary>
        public event EventHandler DataSourceChanged;

        private object m_SelectedItem;


        /// <summary>
        /// 获取或设置选中的项
        /// </summary>
        [DefaultValue(null)]
        public object SelectedItem
        {
            get { return m_SelectedItem; }
            set
            {
                // Reference comparison; a value-equal but distinct object counts as a change.
                if (this.m_SelectedItem == value)
                {
                    return;
                }
                this.m_SelectedItem = value;
                // The shown text comes from the button whose Tag equals the value; GetViewItem
                // returns null for a null value or when no button matches.
                this.SetItemText(GetViewItem(value));
                this.RaiseSelectedItemChanged();
            }
        }

        void RaiseSelectedItemChanged()
        {
            if (this.SelectedItemChanged != null)
                this.SelectedItemChanged(this, EventArgs.Empty);
        }
        /// <summary>
        /// 当选中项<see cref="SelectedItem"/>更改后触发。
        /// </summary>
        public event EventHandler SelectedItemChanged;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedIndex
        {
            get
            {
                // An unselected box reports -1; otherwise the result is the matching button's
                // position in DropDownItems.
                if (this.SelectedItem == null) { return -1; }
                return this.DropDownItems.IndexOf(GetViewItem(SelectedItem));
            }
            set
            {
                if (this.SelectedIndex == value)
                {
                    return;
                }
                // Too-large indexes are clamped: with 3 items, 7 becomes 2; with 0 items, 0
                // becomes -1 and clears the selection.
                value = Math.Min(value, this.DropDownItems.Count - 1);
                if (value < 0)
                {
                    this.SelectedItem = null;
                    return;
                }
                var item = this.DropDownItems[value];
                // The selection stores the button's Tag, the source element it was built from, not
                // the button itself.
                this.SelectedItem = item.Tag;
            }
        }

        /// <summary>
        /// 当格式化项后发生的事件
        /// </summary>
        public event ListControlConvertEventHandler Format;

        object RaiseFormat(object item)
        {
            // The element is passed as both Value and ListItem with no desired type, so a handler
            // that leaves Value untouched gets the element itself as the label.
            var e = new ListControlConvertEventArgs(item, null, item);

            OnFormat(e);
            return e.Value;
        }
        protected virtual void OnFormat(ListControlConvertEventArgs e)
        {
            if (this.Format != null)
                this.Format(this, e);
        }

        protected override void OnItemClick(RibbonItem item)
        {
            base.OnItemClick(item);
            // Selection follows the clicked item's Tag.
            this.SelectedItem = item.Tag;
        }

        RibbonItem GetViewItem(object item)
        {
            if (item == null) { return null; }
            // Gallery buttons are searched first, then DropDownItems. Matching uses object.Equals,
            // so a value-equal element such as a boxed enum value still finds its button.
            if (this.UseGallery)
            {
                if (this.gallery == null) { return null; }
                foreach (RibbonItem viewItem in this.gallery.Items)
                {
                    if (object.Equals(viewItem.Tag, item))
                    {
                        return viewItem;
                    }
                }
            }
            foreach (RibbonItem viewItem in this.DropDownItems)
            {
                if (object.Equals(viewItem.Tag, item))
                {
                    return viewItem;
                }
            }
            return null;
        }

        private RibbonGallery gallery;

        /// <summary>
        /// Rebuilds every button from the sequence and leaves nothing selected afterwards.
        /// </summary>
        void PopulateDropDownItems(IEnumerable items)
        {
            this.DropDownItems.Clear();
            if (this.UseGallery)
            {
                // The gallery is created and styled once. Later rebuilds clear its items and add
                // it back, because DropDownItems.Clear removed it.
                if (this.gallery == null)
                {
                    this.gallery = new RibbonGallery();
                    this.gallery.ButtonsSizeMode = RibbonElementSizeMode.Medium;
                    this.gallery.ContentMargin = new Padding(0, 0, 0, 5);
                    this.gallery.FlowToBottom = true;
                    this.gallery.ItemsSizeInDropwDownMode = new Size(1, 25);
                    this.gallery.Text = "Items";
                    this.gallery.CustomItemHeight = 24;
                    this.gallery.MinLargeWidth = 100;
                    this.DropDownItems.Add(this.gallery);
                }
                else
                {
                    this.gallery.Items.Clear();
                    this.DropDownItems.Add(this.gallery);
                }
            }
            foreach (var item in items)
            {
                var button = new RibbonButton();

                // The button text is the ToString of whatever the Format handlers leave in Value.
                var label = RaiseFormat(item);
                button.Text = label.ToString();
                button.Tag = item;
                // Gallery buttons get their own Click handler that sets the selection. Plain
                // buttons rely on OnItemClick.
                if (this.UseGallery)
                {
                    button.Click += button_Click;
                    this.gallery.Items.Add(button);
                }
                else
                {
                    this.DropDownItems.Add(button);
                }
            }
            // The previous selection may no longer match any rebuilt button.
            this.SelectedItem = null;
        }

        void button_Click(object sender, EventArgs e)
        {
            if (sender == null) { return; }
            this.SelectedItem = ((RibbonButton)sender).Tag;
        }

        private bool m_UseGallery;

        [DefaultValue(false)]
        public bool UseGallery
        {
            get { return m_UseGallery; }
            set
            {
                if (this.m_UseGallery == value)
                {
                    return;
                }
                // Only the flag is stored; the layout switches on the next rebuild, which happens
                // when DataSource changes.
                this.m_UseGallery = value;
            }
        }

    }
}
