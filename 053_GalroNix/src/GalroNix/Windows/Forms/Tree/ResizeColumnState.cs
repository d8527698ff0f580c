using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// A column divider is dragged: the column follows the pointer. With ResizeNeighbor the
	/// column is the one before an auto-sized column, so it shrinks as the divider moves right.
	/// </summary>
	internal class ResizeColumnState : ColumnState
	{
		private int _initialWidth;

		public ResizeColumnState(TreeViewAdv tree, TreeItem column, Point location)
			: base(tree, column, location)
		{
			_initialWidth = column.Width;
		}

		public bool ResizeNeighbor { get; set; }

		public override void MouseUp(RowChangeEventArgs args)
		{
			Finish();
		}

		public override bool MouseMove(MouseEventArgs args)
		{
			int delta = args.X - Location.X;
			if (ResizeNeighbor)
				delta = -delta;
			Column.Width = _initialWidth + delta;
			Tree.Refresh();
			return true;
		}
	}
}
