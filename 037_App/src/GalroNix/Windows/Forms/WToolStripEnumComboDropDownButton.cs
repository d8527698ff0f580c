using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A tool strip drop-down that lists an enum's values and shows the one selected; SelectedItem
    /// may be data-bound.
    /// </summary>
    public class WToolStripEnumComboDropDownButton : WToolStripDropDownButton
    {
        private Type enumType;
        private object selectedItem;

        public event EventHandler SelectedItemChanged;

        [DefaultValue(null)]
        public Type EnumType
        {
            get { return this.enumType; }
            set
            {
                this.enumType = value;
                DropDownItems.Clear();
                if (value == null)
                {
                    return;
                }
                foreach (object item in Enum.GetValues(value))
                {
                    ToolStripMenuItem menuItem = new ToolStripMenuItem(item.ToString()) { Tag = item };
                    menuItem.Click += (s, e) => SelectedItem = ((ToolStripItem)s).Tag;
                    DropDownItems.Add(menuItem);
                }
            }
        }

        [Bindable(true)]
        public object SelectedItem
        {
            get { return this.selectedItem; }
            set
            {
                if (Equals(this.selectedItem, value))
                {
                    return;
                }
                this.selectedItem = value;
                Text = value == null ? string.Empty : value.ToString();
                foreach (ToolStripItem item in DropDownItems)
                {
                    ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                    if (menuItem != null)
                    {
                        menuItem.Checked = Equals(menuItem.Tag, value);
                    }
                }
                if (SelectedItemChanged != null)
                {
                    SelectedItemChanged(this, EventArgs.Empty);
                }
            }
        }
    }
}
