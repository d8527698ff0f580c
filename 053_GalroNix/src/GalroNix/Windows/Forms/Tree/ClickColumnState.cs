using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// A column header is pressed: releasing it clicks the column (and sorts); moving away first
	/// starts dragging it when the tree allows column reordering.
	/// </summary>
	internal class ClickColumnState : ColumnState
	{
		private const int DragDistance = 4;

		public ClickColumnState(TreeViewAdv tree, TreeItem column, Point location)
			: base(tree, column, location)
		{
		}

		public override void MouseUp(RowChangeEventArgs args)
		{
			Finish();
			if (Tree.GetColumnAtPoint(args.Location) == Column)
				Tree.ColumnHeaderClick(Column);
		}

		public override bool MouseMove(MouseEventArgs args)
		{
			if (Tree.AllowDropColumns && Math.Abs(args.X - Location.X) > DragDistance)
			{
				Tree.Input = new ReorderColumnState(Tree, Column, Location);
				Tree.Input.MouseMove(args);
			}
			return true;
		}
	}
}
