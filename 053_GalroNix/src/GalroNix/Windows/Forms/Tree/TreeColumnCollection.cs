using System.Collections.ObjectModel;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// The columns of one tree; adding or removing a column updates the tree.
	/// </summary>
	public class TreeColumnCollection : Collection<TreeItem>
	{
		private TreeViewAdv _tree;

		public TreeColumnCollection(TreeViewAdv tree)
		{
			_tree = tree;
		}

		public TreeItem GetPreviousVisibleColumn(TreeItem column)
		{
			for (int i = IndexOf(column) - 1; i >= 0; i--)
			{
				if (this[i].IsVisible)
					return this[i];
			}
			return null;
		}

		protected override void InsertItem(int index, TreeItem item)
		{
			base.InsertItem(index, item);
			item.Owner = _tree;
			_tree.RequestUpdate();
		}

		protected override void RemoveItem(int index)
		{
			this[index].Owner = null;
			base.RemoveItem(index);
			_tree.RequestUpdate();
		}

		protected override void SetItem(int index, TreeItem item)
		{
			this[index].Owner = null;
			base.SetItem(index, item);
			item.Owner = _tree;
			_tree.RequestUpdate();
		}

		protected override void ClearItems()
		{
			foreach (TreeItem item in this)
				item.Owner = null;
			base.ClearItems();
			_tree.RequestUpdate();
		}
	}
}
