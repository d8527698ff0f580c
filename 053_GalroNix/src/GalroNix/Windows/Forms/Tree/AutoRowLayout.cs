using System;
using System.Collections.Generic;
using System.Drawing;
using Paging;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// Rows as tall as their tallest cell, never lower than the preferred height. Each node keeps
	/// its measured height until the tree clears it.
	/// </summary>
	internal class AutoRowLayout : IRowLayout
	{
		private TreeViewAdv _tree;
		private int _rowHeight;
		private List<int> _tops = new List<int>();
		private NodePaintContext _measureContext;

		public AutoRowLayout(TreeViewAdv tree, int rowHeight)
		{
			_tree = tree;
			_rowHeight = rowHeight;
			_measureContext.SetGraphics(Graphics.FromImage(new Bitmap(1, 1)));
		}

		public int PreferredRowHeight
		{
			get { return _rowHeight; }
			set { _rowHeight = value; }
		}

		private int GetRowHeight(int row)
		{
			TreeNodeAdv node = _tree.RowList()[row];
			if (!node.Height.HasValue)
			{
				_measureContext.Font = _tree.Font;
				int height = _rowHeight;
				foreach (ColumnBase control in _tree.NodeControls)
					height = Math.Max(height, control.MeasureSize(node, _measureContext).Height);
				node.Height = height;
			}
			return node.Height.Value;
		}

		/// <summary>
		/// Fills the row tops up to row (the top after the last row gives the total height).
		/// </summary>
		private int GetTop(int row)
		{
			if (_tops.Count == 0)
				_tops.Add(0);
			while (_tops.Count <= row && _tops.Count <= _tree.RowCount)
			{
				int last = _tops.Count - 1;
				_tops.Add(_tops[last] + (last < _tree.RowCount ? GetRowHeight(last) : _rowHeight));
			}
			if (row < _tops.Count)
				return _tops[row];
			return _tops[_tops.Count - 1] + (row - (_tops.Count - 1)) * _rowHeight;
		}

		public int GetTotalHeight()
		{
			return GetTop(_tree.RowCount);
		}

		public int PageRowCount
		{
			get
			{
				int top = _tree.GetTopRow();
				int count = 0;
				int height = _tree.ViewportHeight();
				for (int row = top; row < _tree.RowCount; row++)
				{
					if (GetTop(row + 1) - GetTop(top) > height)
						break;
					count++;
				}
				return Math.Max(1, count);
			}
		}

		public int CurrentPageSize
		{
			get
			{
				int top = _tree.GetTopRow();
				int bottom = GetTop(top) + _tree.ViewportHeight();
				int row = top;
				while (row < _tree.RowCount && GetTop(row) < bottom)
					row++;
				return row - top;
			}
		}

		public Rectangle GetRowBounds(int row)
		{
			if (row < 0)
				return new Rectangle(0, 0, 0, _rowHeight);
			int top = GetTop(row);
			return new Rectangle(0, top, 0, GetTop(row + 1) - top);
		}

		public int GetRowAt(Point point)
		{
			int y = _tree.ToContentY(point.Y);
			if (y < 0)
				return -1;
			int row = 0;
			while (row < _tree.RowCount && GetTop(row + 1) <= y)
				row++;
			return row;
		}

		/// <summary>
		/// The top row that shows row index as the last whole row.
		/// </summary>
		public int GetFirstRow(int index)
		{
			int bottom = GetTop(index + 1);
			int height = _tree.ViewportHeight();
			int first = index;
			while (first > 0 && bottom - GetTop(first - 1) <= height)
				first--;
			return first;
		}

		public void ClearCache()
		{
			_tops.Clear();
		}
	}
}
