using System.Collections;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// Orders model objects by the value the sort column's node control shows for them, in the
	/// column's sort order.
	/// </summary>
	public class ColumnComparer : IComparer
	{
		private TreeItem _column;

		public TreeItem Column
		{
			get { return _column; }
			set { _column = value; }
		}

		protected TreeItem GetSortColumn()
		{
			return _column;
		}

		public virtual int Compare(object x, object y)
		{
			int result = Comparer.Default.Compare(GetSortValue(x), GetSortValue(y));
			if (_column != null && _column.SortOrder == SortOrder.Descending)
				result = -result;
			return result;
		}

		/// <summary>
		/// The value of the column's sort control, or of the first node control of the column that
		/// gives one.
		/// </summary>
		protected virtual object GetSortValue(object item)
		{
			if (_column == null || _column.Owner == null)
				return null;
			TreeColumn column = _column as TreeColumn;
			if (column != null && column.SortControl != null)
				return column.SortControl.GetValue(item);
			foreach (ColumnBase control in _column.Owner.NodeControls)
			{
				if (control.ParentColumn != _column)
					continue;
				object value = control.GetValue(item);
				if (value != null)
					return value;
			}
			return null;
		}
	}
}
