using System;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A grid that lists its Content and reports the row the user is on as CurrentItem.
    /// </summary>
    public class DataGridContentView : DataGridView, IListContentView
    {
        public DataGridContentView()
        {
            this.ReadOnly = true;
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Dock = DockStyle.Fill;
        }

        public object Content
        {
            get { return this.DataSource; }
            set { this.DataSource = value; }
        }

        public object CurrentItem
        {
            get { return this.CurrentRow == null ? null : this.CurrentRow.DataBoundItem; }
            set
            {
                foreach (DataGridViewRow row in this.Rows)
                {
                    if (row.DataBoundItem == value)
                    {
                        this.CurrentCell = row.Cells.Count > 0 ? row.Cells[0] : null;
                        return;
                    }
                }
            }
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (CurrentItemChanged != null)
                CurrentItemChanged(this, EventArgs.Empty);
        }

        public event EventHandler CurrentItemChanged;
    }

    /// <summary>
    /// A property grid showing its Content.
    /// </summary>
    public class PropertyGridContentView : PropertyGrid, IContentView
    {
        public PropertyGridContentView()
        {
            this.Dock = DockStyle.Fill;
        }

        public object Content
        {
            get { return this.SelectedObject; }
            set { this.SelectedObject = value; }
        }
    }
}
