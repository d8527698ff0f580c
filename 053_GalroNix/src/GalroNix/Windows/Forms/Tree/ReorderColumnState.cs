using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// A column header is dragged along the header band; releasing it moves the column before the
	/// drop column (to the end when there is none).
	/// </summary>
	internal class ReorderColumnState : ColumnState
	{
		private Bitmap _ghostImage;
		private int _dragOffset;
		private TreeItem _dropColumn;

		/// <summary>
		/// Location is kept in content coordinates along the header, at the top edge.
		/// </summary>
		public ReorderColumnState(TreeViewAdv tree, TreeItem column, Point location)
			: base(tree, column, new Point(location.X + tree.HorizontalOffset(), 0))
		{
			int left = tree.GetColumnOffset(column) + tree.HorizontalOffset();
			_dragOffset = left - Location.X;
			Rectangle bounds = new Rectangle(0, 0, column.Width, tree.ColumnHeaderHeight());
			_ghostImage = new Bitmap(System.Math.Max(1, bounds.Width), System.Math.Max(1, bounds.Height));
			using (Graphics graphics = Graphics.FromImage(_ghostImage))
				column.Draw(graphics, bounds, tree.Font, true, false, true, SystemColors.ControlText);
			BitmapHelper.SetAlpha(_ghostImage, 150);
			_dropColumn = column;
		}

		public TreeItem GetDropColumn()
		{
			return _dropColumn;
		}

		public Bitmap GetGhostImage()
		{
			return _ghostImage;
		}

		public int GetDragOffset()
		{
			return _dragOffset;
		}

		public override bool MouseMove(MouseEventArgs args)
		{
			Location = new Point(args.X + Tree.HorizontalOffset(), 0);
			_dropColumn = FindDropColumn(args.X);
			Tree.InvalidateHeader();
			return true;
		}

		/// <summary>
		/// The visible column whose left half the pointer is over, or the next one after a right
		/// half; null past the last column.
		/// </summary>
		private TreeItem FindDropColumn(int x)
		{
			int left = -Tree.HorizontalOffset();
			foreach (TreeItem column in Tree.Columns)
			{
				if (!column.IsVisible)
					continue;
				if (x < left + column.Width / 2)
					return column;
				left += column.Width;
			}
			return null;
		}

		public override void MouseUp(RowChangeEventArgs args)
		{
			Finish();
			TreeItem dropColumn = _dropColumn;
			if (dropColumn != Column)
			{
				Tree.Columns.Remove(Column);
				int index = dropColumn == null ? Tree.Columns.Count : Tree.Columns.IndexOf(dropColumn);
				Tree.Columns.Insert(index, Column);
				Tree.ColumnClicked(Column);
			}
			_ghostImage.Dispose();
		}
	}
}
