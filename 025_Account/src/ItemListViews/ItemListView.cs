namespace ItemListViews;

using System;
using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// The details of one item of the account: its plain properties (name, id, size, dates, share state, link)
/// as name and value rows.
/// </summary>
public class ItemListView : ListView {
    public ItemListView() {
        this.View = View.Details;
        this.FullRowSelect = true;
        this.Columns.Add("Property", 90);
        this.Columns.Add("Value", 180);
    }

    public void ShowItem(ListItem item) {
        this.Items.Clear();
        foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(item)) {
            if (property.PropertyType.IsPrimitive || property.PropertyType == typeof(string) || property.PropertyType == typeof(DateTime)) {
                this.Items.Add(new ListViewItem(new[] { property.DisplayName, Convert.ToString(property.GetValue(item)) }));
            }
        }
    }
}
