/*
 * Lets the user reorder a tree's columns and switch their visibility in a checkbox ListView.
 * EditItems drives the flow: LoadItems fills one list item per column (text from its header,
 * Checked from IsVisible, Tag holding the column), the dialog runs modally, and only on OK does
 * SaveItems write the checks and the list order back to the tree. The Up and Down handlers move
 * the selected items one place. UpdateButtonStates runs after each move and on each selection
 * change, disabling buttons that would have nothing to do. LoadItems appends items and subscribes
 * its handler on every call, so each instance should be loaded only once.
 */
namespace App.Forms.Dialogs
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using GalroNix.Framework.Collections;
    using GalroNix.Windows.Forms.Tree;

    public class CheckListDialog : Form
    {
		/// <summary>
		/// Snapshot of tree.Columns taken by LoadItems; SaveItems rebuilds the order from the list
		/// item tags instead.
		/// </summary>
		private List<TreeItem> DragColumns;
		private IContainer components;
		private ListView lvColumns;
		private Button btnUp;
		private Button btnDown;
		private Button btnCheckAll;
		private Button btnUncheckAll;
		private Label lblColumns;
		private Button btnOK;
		private Button btnCancel;
		private Button btnAll;
		private Button btnUnsort;
		private ColumnHeader columnHeader1;
		/// <summary>
		/// Created on first use and cached in static fields, so every dialog instance shares the
		/// same two delegates.
		/// </summary>
		private static Comparison<ListViewItem> ascendingComparison;
		private static Comparison<ListViewItem> descendingComparison;

		public CheckListDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Changes reach the tree only when the dialog returns OK; Cancel, Esc or closing the
        /// window leaves the columns untouched.
        /// </summary>
        public void EditItems(TreeViewAdv tree)
        {
            this.LoadItems(tree);
            Form form = tree.FindForm();
            // Without an owner form, the CenterParent start position set in InitializeComponent
            // has no parent to center on.
            if (form == null)
            {
                this.StartPosition = FormStartPosition.CenterScreen;
            }
            if (this.ShowDialog(form) == DialogResult.OK)
            {
                this.SaveItems(tree);
            }
        }

        protected void LoadItems(TreeViewAdv tree)
        {
            // Copying the list means the loop below does not walk the tree's own collection.
            this.DragColumns = new List<TreeItem>(tree.Columns);
            this.lvColumns.SelectedIndexChanged += new EventHandler(this.lvColumns_SelectionChanged);
            foreach (TreeItem column in this.DragColumns)
            {
                ListViewItem item = new ListViewItem {
                    Text = column.GetHeader(),
                    Checked = column.IsVisible,
                    Tag = column
                };
                this.lvColumns.Items.Add(item);
            }
        }

        private void lvColumns_SelectionChanged(object sender, EventArgs e)
        {
            this.UpdateButtonStates();
        }

        /// <summary>
        /// The list's current order becomes the new column order, and every column is passed on,
        /// the unchecked ones included with IsVisible set to false.
        /// </summary>
        protected void SaveItems(TreeViewAdv tree)
        {
            List<TreeItem> visibleColumns = new List<TreeItem>();
            foreach (ListViewItem item in this.lvColumns.Items)
            {
                TreeItem tag = item.Tag as TreeItem;
                tag.IsVisible = item.Checked;
                visibleColumns.Add(tag);
            }
            tree.SetColumns(visibleColumns);
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            ExList<ListViewItem> list = new ExList<ListViewItem>(this.lvColumns.SelectedItems);
            ExList<ListViewItem> list2 = list;
            if (ascendingComparison == null)
            {
                ascendingComparison = new Comparison<ListViewItem>(CompareAscending);
            }
            // Moving the topmost selection first keeps the selected items in their order: with
            // items at 1 and 2 selected, 1 goes to 0 and then 2 goes to 1.
            list2.Sort(ascendingComparison);
            foreach (ListViewItem item in list)
            {
                int index = item.Index;
				// Only guards index 0; UpdateButtonStates disables Up whenever row 0 is selected.
				index = Math.Max(0, index - 1);
                // After Remove, everything below shifts up, so inserting at the old index minus
                // one puts the item exactly one row higher.
                item.Remove();
                this.lvColumns.Items.Insert(index, item);
            }
            this.UpdateButtonStates();
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            ExList<ListViewItem> list = new ExList<ListViewItem>(this.lvColumns.SelectedItems);
            ExList<ListViewItem> list2 = list;
            if (descendingComparison == null)
            {
                descendingComparison = new Comparison<ListViewItem>(CompareDescending);
            }
            // Moving the lowest selection first keeps the order: with 3 and 4 selected out of 6, 4
            // is inserted at 5 (appended after removal), then 3 at 4.
            list2.Sort(descendingComparison);
            int count = this.lvColumns.Items.Count;
            foreach (ListViewItem item in list)
            {
                int index = item.Index;
                index = Math.Min(count, index + 1);
                item.Remove();
                this.lvColumns.Items.Insert(index, item);
            }
            this.UpdateButtonStates();
        }

        private void btnCheckAll_Click(object sender, EventArgs e)
        {
            // Acts only on the selected items, not on the whole list.
            foreach (ListViewItem item in this.lvColumns.SelectedItems)
            {
                item.Checked = true;
            }
        }

        private void btnUncheckAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in this.lvColumns.SelectedItems)
            {
                item.Checked = false;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void lvColumns_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateButtonStates();
        }

        /// <summary>
        /// With nothing selected, every per-selection button is disabled. Otherwise Up is disabled
        /// if any selected row is the first, and Down if any is the last; in a one-row list both
        /// are disabled, since 0 equals Count minus 1. Check is enabled if any selected item is
        /// unchecked, and Uncheck if any is checked.
        /// </summary>
        protected void UpdateButtonStates()
        {
            if (this.lvColumns.SelectedIndices.Count == 0)
            {
                this.btnUp.Enabled = false;
                this.btnDown.Enabled = false;
                this.btnCheckAll.Enabled = false;
                this.btnUncheckAll.Enabled = false;
            }
            else
            {
                bool flag = true;
                bool flag2 = true;
                int num = this.lvColumns.Items.Count - 1;
                foreach (int num2 in this.lvColumns.SelectedIndices)
                {
                    if (num2 == 0)
                    {
                        flag = false;
                    }
                    if (num2 == num)
                    {
                        flag2 = false;
                    }
                }
                this.btnUp.Enabled = flag;
                this.btnDown.Enabled = flag2;
                bool flag3 = false;
                bool flag4 = false;
                foreach (ListViewItem item in this.lvColumns.SelectedItems)
                {
                    if (item.Checked)
                    {
                        flag4 = true;
                    }
                    else
                    {
                        flag3 = true;
                    }
                }
                this.btnCheckAll.Enabled = flag3;
                this.btnUncheckAll.Enabled = flag4;
            }
        }

        /// <summary>
        /// Selects every row, so the per-selection buttons then apply to the whole list.
        /// </summary>
        private void btnAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in this.lvColumns.Items)
            {
                item.Selected = true;
            }
        }

        /// <summary>
        /// Checks every item regardless of selection, so OK would make every column visible.
        /// </summary>
        private void btnUnsort_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in this.lvColumns.Items)
            {
                item.Checked = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Enter and Esc map to OK and Cancel through AcceptButton and CancelButton. The side
        /// buttons are anchored top-right and the list to all four edges, so only the list grows
        /// when the dialog is resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnUp = new Button();
            this.btnDown = new Button();
            this.btnCheckAll = new Button();
            this.btnUncheckAll = new Button();
            this.lblColumns = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.lvColumns = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.btnAll = new Button();
            this.btnUnsort = new Button();
            base.SuspendLayout();
            this.btnUp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnUp.Location = new System.Drawing.Point(0x127, 0x1f);
            this.btnUp.Name = Strings.StringTable.GetString36();
            this.btnUp.Size = new System.Drawing.Size(0x57, 0x17);
            this.btnUp.TabIndex = 1;
            this.btnUp.Text = Strings.StringTable.GetString37();
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new EventHandler(this.btnUp_Click);
            this.btnDown.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDown.Location = new System.Drawing.Point(0x127, 60);
            this.btnDown.Name = Strings.StringTable.GetString38();
            this.btnDown.Size = new System.Drawing.Size(0x57, 0x17);
            this.btnDown.TabIndex = 2;
            this.btnDown.Text = Strings.StringTable.GetString39();
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new EventHandler(this.btnDown_Click);
            this.btnCheckAll.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCheckAll.Location = new System.Drawing.Point(0x127, 0x59);
            this.btnCheckAll.Name = Strings.StringTable.GetString40();
            this.btnCheckAll.Size = new System.Drawing.Size(0x57, 0x17);
            this.btnCheckAll.TabIndex = 3;
            this.btnCheckAll.Text = Strings.StringTable.GetString41();
            this.btnCheckAll.UseVisualStyleBackColor = true;
            this.btnCheckAll.Click += new EventHandler(this.btnCheckAll_Click);
            this.btnUncheckAll.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnUncheckAll.Location = new System.Drawing.Point(0x127, 0x76);
            this.btnUncheckAll.Name = Strings.StringTable.GetString42();
            this.btnUncheckAll.Size = new System.Drawing.Size(0x57, 0x17);
            this.btnUncheckAll.TabIndex = 4;
            this.btnUncheckAll.Text = Strings.StringTable.GetString43();
            this.btnUncheckAll.UseVisualStyleBackColor = true;
            this.btnUncheckAll.Click += new EventHandler(this.btnUncheckAll_Click);
            this.lblColumns.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
            this.lblColumns.BackColor = SystemColors.Control;
            this.lblColumns.Location = new System.Drawing.Point(13, 9);
            this.lblColumns.Name = Strings.StringTable.GetString44();
            this.lblColumns.Size = new System.Drawing.Size(0x16e, 0x13);
            this.lblColumns.TabIndex = 5;
            this.lblColumns.Text = Strings.StringTable.GetString45();
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(0xc6, 0x130);
            this.btnOK.Name = Strings.StringTable.GetString46();
            this.btnOK.Size = new System.Drawing.Size(0x57, 0x17);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = Strings.StringTable.GetString47();
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(0x127, 0x130);
            this.btnCancel.Name = Strings.StringTable.GetString48();
            this.btnCancel.Size = new System.Drawing.Size(0x57, 0x17);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = Strings.StringTable.GetString49();
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.lvColumns.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
            this.lvColumns.CheckBoxes = true;
            this.lvColumns.Columns.AddRange(new ColumnHeader[] { this.columnHeader1 });
            this.lvColumns.FullRowSelect = true;
            this.lvColumns.HideSelection = false;
            this.lvColumns.Location = new System.Drawing.Point(0x10, 0x1f);
            this.lvColumns.Name = Strings.StringTable.GetString50();
            this.lvColumns.Size = new System.Drawing.Size(0x10d, 0xff);
            this.lvColumns.TabIndex = 8;
            this.lvColumns.UseCompatibleStateImageBehavior = false;
            this.lvColumns.View = System.Windows.Forms.View.Details;
            this.columnHeader1.Text = Strings.StringTable.GetString51();
            this.columnHeader1.Width = 0x108;
            this.btnAll.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnAll.Location = new System.Drawing.Point(0x127, 200);
            this.btnAll.Name = Strings.StringTable.GetString52();
            this.btnAll.Size = new System.Drawing.Size(0x57, 0x17);
            this.btnAll.TabIndex = 3;
            this.btnAll.Text = Strings.StringTable.GetString53();
            this.btnAll.UseVisualStyleBackColor = true;
            this.btnAll.Click += new EventHandler(this.btnAll_Click);
            this.btnUnsort.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnUnsort.Location = new System.Drawing.Point(0x127, 0xab);
            this.btnUnsort.Name = Strings.StringTable.GetString54();
            this.btnUnsort.Size = new System.Drawing.Size(0x57, 0x17);
            this.btnUnsort.TabIndex = 3;
            this.btnUnsort.Text = Strings.StringTable.GetString55();
            this.btnUnsort.UseVisualStyleBackColor = true;
            this.btnUnsort.Click += new EventHandler(this.btnUnsort_Click);
            base.AcceptButton = this.btnOK;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new System.Drawing.Size(0x187, 0x153);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.lblColumns);
            base.Controls.Add(this.btnUncheckAll);
            base.Controls.Add(this.btnUnsort);
            base.Controls.Add(this.btnAll);
            base.Controls.Add(this.btnCheckAll);
            base.Controls.Add(this.btnDown);
            base.Controls.Add(this.btnUp);
            base.Controls.Add(this.lvColumns);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = Strings.StringTable.GetString56();
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = Strings.StringTable.GetString57();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Indices are never negative, so subtracting them cannot overflow.
        /// </summary>
        private static int CompareAscending(ListViewItem x, ListViewItem y)
        {
            return (x.Index - y.Index);
        }

        private static int CompareDescending(ListViewItem x, ListViewItem y)
        {
            return (y.Index - x.Index);
        }
    }
}
