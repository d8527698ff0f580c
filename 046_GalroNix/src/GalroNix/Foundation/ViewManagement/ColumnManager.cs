/*
 * Keeps an ordered list of ColumnInfo entries and moves them to and from a ListView's header
 * collection. LoadColumnHeaders replaces the view's headers with the visible entries in list
 * order. SaveColumnHeaders copies the widths the user left back into the matching entries, matched
 * by heading text.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace GalroNix.Foundation.ViewManagement
{
    public class ColumnManager
    {
        /// <summary>
        /// The parameterless form uses -1 as the identity.
        /// </summary>
        public ColumnManager() : this(-1)
        { }
        public object Identity;
        public List<ColumnInfo> Columns = new List<ColumnInfo>();
        public ColumnManager(object identity)
        {
            Identity = identity;
        }
        public ColumnHeader[] ToColumnHeaders()
        {
            List<ColumnHeader> items = new List<ColumnHeader>();
            foreach (ColumnInfo c in Columns)
            {
                if (c.Visible) { items.Add(c.ToColumnHeader()); }
            }
            return items.ToArray();
        }
        public ColumnInfo this[string columnHeading]
        {
            get
            {
                foreach (ColumnInfo column in Columns)
                {
                    // Passing false makes the comparison case-sensitive, so "Name" and "name" are
                    // different columns. When headings repeat, the first match wins, and no match
                    // gives null.
                    if (string.Compare(column.Heading, columnHeading, false) == 0)
                    { return column; }
                }
                return null;
            }
        }
        public void SaveColumnHeaders(ListView.ColumnHeaderCollection columnHeaders)
        {
            foreach (ColumnHeader columnHeader in columnHeaders)
            {
                // Every header in the view must have an entry with identical heading text.
                this[columnHeader.Text].Width = columnHeader.Width;
            }
        }
        public void LoadColumnHeaders(ListView.ColumnHeaderCollection columnHeaders)
        {
            if (columnHeaders == null) { return; }
            // Clearing first stops repeated loads from stacking duplicate headers.
            columnHeaders.Clear();
            columnHeaders.AddRange(ToColumnHeaders());
        }
    }
}
