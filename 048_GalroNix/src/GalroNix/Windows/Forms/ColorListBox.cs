using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A list of colours: each entry shows a swatch and the colour's name. Items are Colors.
    /// </summary>
    public class ColorListBox : ListBox
    {
        public ColorListBox()
        {
            this.DrawMode = DrawMode.OwnerDrawFixed;
            this.ItemHeight = 20;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= Items.Count)
                return;

            Rectangle bounds = e.Bounds;
            using (Brush back = new SolidBrush(BackColor))
                e.Graphics.FillRectangle(back, bounds);
            if ((e.State & DrawItemState.Selected) != 0)
                DrawSelectedBack(e.Graphics, bounds);

            object item = Items[e.Index];
            Color color = item is Color ? (Color)item : Color.Empty;
            Rectangle swatch = new Rectangle(bounds.X + 3, bounds.Y + 3, bounds.Height * 2, bounds.Height - 6);
            using (Brush brush = new SolidBrush(color))
                e.Graphics.FillRectangle(brush, swatch);
            e.Graphics.DrawRectangle(Pens.Gray, swatch);

            string text = item is Color ? color.Name : (item == null ? string.Empty : item.ToString());
            Rectangle textBounds = new Rectangle(swatch.Right + 4, bounds.Y, bounds.Right - swatch.Right - 4, bounds.Height);
            TextRenderer.DrawText(e.Graphics, text, Font, textBounds, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        /// <summary>
        /// Paints the back of a selected entry.
        /// </summary>
        protected virtual void DrawSelectedBack(Graphics graphics, Rectangle bounds)
        {
            using (Brush brush = new SolidBrush(SystemColors.Highlight))
                graphics.FillRectangle(brush, bounds);
        }
    }

    /// <summary>
    /// The tab control of the W* family, base of the styled tab controls.
    /// </summary>
    public class WTabControl : TabControl
    {
    }

    /// <summary>
    /// A list view drawn through a double buffer.
    /// </summary>
    public class WListView : ListView
    {
        private bool enabledAutoSort;
        private int sortColumn = -1;

        public WListView()
        {
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// With auto sort, a click on a column header sorts by that column; a second click on the
        /// same column reverses the order.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool EnabledAutoSort
        {
            get { return enabledAutoSort; }
            set { enabledAutoSort = value; }
        }

        public void SortFirstColumn()
        {
            SortByColumn(0, SortOrder.Ascending);
        }

        void SortByColumn(int column, SortOrder order)
        {
            sortColumn = column;
            Sorting = order;
            ListViewItemSorter = new ColumnComparer(column, order);
            Sort();
        }

        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);
            if (!enabledAutoSort)
                return;
            SortOrder order = e.Column == sortColumn && Sorting == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            SortByColumn(e.Column, order);
        }

        class ColumnComparer : System.Collections.IComparer
        {
            readonly int column;
            readonly SortOrder order;

            public ColumnComparer(int column, SortOrder order)
            {
                this.column = column;
                this.order = order;
            }

            public int Compare(object x, object y)
            {
                int result = string.Compare(Text(x as ListViewItem), Text(y as ListViewItem), System.StringComparison.CurrentCultureIgnoreCase);
                return order == SortOrder.Descending ? -result : result;
            }

            string Text(ListViewItem item)
            {
                return item != null && column < item.SubItems.Count ? item.SubItems[column].Text : string.Empty;
            }
        }
    }

    public static class DragUtils
    {
        /// <summary>
        /// Whether the mouse has moved far enough from where it was pressed to start a drag.
        /// </summary>
        public static bool CanStartDrag(Point mouseDownPoint, Point location)
        {
            Size drag = SystemInformation.DragSize;
            Rectangle box = new Rectangle(mouseDownPoint.X - drag.Width / 2, mouseDownPoint.Y - drag.Height / 2, drag.Width, drag.Height);
            return !box.Contains(location);
        }
    }
}
