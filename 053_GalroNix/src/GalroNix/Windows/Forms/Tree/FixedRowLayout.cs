using System;
using System.Drawing;
using Paging;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// Rows of one height: row n spans n * height to (n + 1) * height in content coordinates.
	/// </summary>
	internal class FixedRowLayout : IRowLayout
	{
		private TreeViewAdv _tree;
		private int _rowHeight;

		public FixedRowLayout(TreeViewAdv tree, int rowHeight)
		{
			_tree = tree;
			_rowHeight = rowHeight;
		}

		public int PreferredRowHeight
		{
			get { return _rowHeight; }
			set { _rowHeight = value; }
		}

		public int GetTotalHeight()
		{
			return _tree.RowCount * _rowHeight;
		}

		/// <summary>
		/// Rows that fit whole in the viewport, at least one.
		/// </summary>
		public int PageRowCount
		{
			get { return Math.Max(1, _tree.ViewportHeight() / _rowHeight); }
		}

		/// <summary>
		/// Rows shown from the top row on, a cut-off last row included.
		/// </summary>
		public int CurrentPageSize
		{
			get
			{
				int visible = (_tree.ViewportHeight() + _rowHeight - 1) / _rowHeight;
				return Math.Max(0, Math.Min(visible, _tree.RowCount - _tree.GetTopRow()));
			}
		}

		public Rectangle GetRowBounds(int row)
		{
			return new Rectangle(0, row * _rowHeight, 0, _rowHeight);
		}

		/// <summary>
		/// The row under a client point; may be past the last row.
		/// </summary>
		public int GetRowAt(Point point)
		{
			int y = _tree.ToContentY(point.Y);
			if (y < 0)
				return -1;
			return y / _rowHeight;
		}

		/// <summary>
		/// The top row that shows row index as the last whole row.
		/// </summary>
		public int GetFirstRow(int index)
		{
			return Math.Max(0, index - PageRowCount + 1);
		}

		public void ClearCache()
		{
		}
	}
}
