namespace GalroNix.Tests.Tree
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using GalroNix.Windows.Data;
    using GalroNix.Windows.Forms.Tree;
    using Xunit;
    using SortOrder = System.Windows.Forms.SortOrder;

    /// <summary>A TreeViewAdv bound as the products bind it: DataSource, columns and node controls.</summary>
    public class TreeViewAdvTests
    {
        public class Item
        {
            public Item(string name, int size, params Item[] children)
            {
                Name = name;
                Size = size;
                Children = new BindingList<Item>(children.ToList());
            }

            public string Name { get; set; }
            public int Size { get; set; }
            public bool Checked { get; set; }
            public BindingList<Item> Children { get; private set; }
        }

        /// <summary>Passes a user's mouse press and the focus leaving on to the tree.</summary>
        class UserTree : TreeViewAdv
        {
            public void Press(Point point)
            {
                OnMouseDown(new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, point.X, point.Y, 0));
                OnMouseUp(new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, point.X, point.Y, 0));
            }

            public void Leave()
            {
                OnLeave(System.EventArgs.Empty);
            }
        }

        UserTree tree = new UserTree { Size = new Size(400, 300) };
        TreeColumn nameColumn = new TreeColumn { Header = "Name", Width = 150 };
        TreeColumn sizeColumn = new TreeColumn { Header = "Size", Width = 80 };
        NodeCheckBox check = new NodeCheckBox();
        NodeTextBox name = new NodeTextBox();
        NodeTextBox size = new NodeTextBox();
        BindingList<Item> items;

        public TreeViewAdvTests()
        {
            check.BindingInfo.Path = new BindingPathInfo("Checked");
            check.ParentColumn = nameColumn;
            name.BindingInfo.Path = new BindingPathInfo("Name");
            name.ParentColumn = nameColumn;
            size.BindingInfo.Path = new BindingPathInfo("Size");
            size.ParentColumn = sizeColumn;
            tree.Columns.Add(nameColumn);
            tree.Columns.Add(sizeColumn);
            tree.NodeControls.Add(check);
            tree.NodeControls.Add(name);
            tree.NodeControls.Add(size);
            tree.UseColumns = true;
            tree.ModelDataSource.Path = new BindingPathInfo("Children");
            items = new BindingList<Item>
            {
                new Item("Documents", 3, new Item("report.pdf", 120), new Item("letter.pdf", 14)),
                new Item("notes.pdf", 1),
            };
            tree.DataSource = items;
        }

        string[] RowNames()
        {
            return Enumerable.Range(0, tree.RowCount).Select(row => (string)name.GetValue(tree.GetNodeAtPoint(new Point(60, RowY(row))))).ToArray();
        }

        int RowY(int row)
        {
            return tree.ColumnHeaderHeight() + row * tree.RowHeight + tree.RowHeight / 2;
        }

        [Fact]
        public void CellsFollowIndentAndColumns()
        {
            tree.Root.Nodes[0].IsExpanded = true;
            // report.pdf, level 2: 7 px margin + 19 px indent + 16 px sign, then its check box.
            NodeControlInfo checkCell = tree.GetRowAtPoint(new Point(45, RowY(1)));
            Assert.Same(check, checkCell.Control);
            Assert.Equal(7 + 19 + 16, checkCell.Bounds.X);
            // The last control of a column stretches to the column's right edge.
            NodeControlInfo nameCell = tree.GetRowAtPoint(new Point(100, RowY(1)));
            Assert.Same(name, nameCell.Control);
            Assert.Equal(150, nameCell.Bounds.Right);
            NodeControlInfo sizeCell = tree.GetRowAtPoint(new Point(160, RowY(1)));
            Assert.Same(size, sizeCell.Control);
            Assert.Equal(new Rectangle(150, tree.RowHeight, 80, tree.RowHeight), sizeCell.Bounds);
            Assert.Equal("120", size.GetLabel(sizeCell.GetNode(), false));
        }

        [Fact]
        public void ExpandAndCollapseChangeTheRows()
        {
            Assert.Equal(new[] { "Documents", "notes.pdf" }, RowNames());
            tree.Root.Nodes[0].IsExpanded = true;
            Assert.Equal(new[] { "Documents", "report.pdf", "letter.pdf", "notes.pdf" }, RowNames());
            tree.CollapseAll();
            Assert.Equal(2, tree.RowCount);
        }

        [Fact]
        public void SelectingAnObjectExpandsItsParentsAndRaisesOneChange()
        {
            int changes = 0;
            tree.SelectionChanged += delegate { changes++; };
            Item letter = items[0].Children[1];
            tree.SelectedObject = letter;
            Assert.Equal(1, changes);
            Assert.Same(letter, tree.SelectedNode.Tag);
            Assert.True(tree.Root.Nodes[0].IsExpanded);
            Assert.Equal(new object[] { letter }, tree.SelectedObjectsView.Cast<object>().ToArray());
        }

        [Fact]
        public void ListChangesReachTheRowsAndKeepTheSelection()
        {
            tree.SelectedObject = items[1];
            items.Insert(1, new Item("cover.pdf", 1));
            Assert.Equal(new[] { "Documents", "cover.pdf", "notes.pdf" }, RowNames());
            items.RemoveAt(0);
            Assert.Equal(new[] { "cover.pdf", "notes.pdf" }, RowNames());
            Assert.Same(items[1], tree.SelectedObject);
        }

        [Fact]
        public void ClickChecksAndF2EditsTheNodeObject()
        {
            // notes.pdf: a press on its name selects it; its check box sits after the 7 px margin
            // and the 16 px sign.
            tree.Press(new Point(100, RowY(1)));
            Assert.Same(items[1], tree.SelectedObject);
            tree.Press(new Point(7 + 16 + 6, RowY(1)));
            Assert.True(items[1].Checked);
            tree.SimulateF2();
            System.Windows.Forms.TextBox editor = tree.Controls.OfType<System.Windows.Forms.TextBox>().Single();
            Assert.Equal("notes.pdf", editor.Text);
            editor.Text = "merged.pdf";
            tree.Leave();
            Assert.Equal("merged.pdf", items[1].Name);
            Assert.Empty(tree.Controls.OfType<System.Windows.Forms.TextBox>());
        }

        [Fact]
        public void HeaderClicksSortByTheColumnValues()
        {
            tree.UseTreeModelWrapper = true;
            tree.ColumnHeaderClick(sizeColumn);
            Assert.Equal(new[] { "notes.pdf", "Documents" }, RowNames());
            tree.ColumnHeaderClick(sizeColumn);
            Assert.Equal(SortOrder.Descending, sizeColumn.SortOrder);
            Assert.Equal(new[] { "Documents", "notes.pdf" }, RowNames());
        }
    }
}
