using System.Collections.ObjectModel;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// The node controls of one tree, in drawing order.
	/// </summary>
	public class NodeControlsCollection : Collection<ColumnBase>
	{
		private TreeViewAdv _tree;

		public NodeControlsCollection(TreeViewAdv tree)
		{
			_tree = tree;
		}

		protected override void InsertItem(int index, ColumnBase item)
		{
			base.InsertItem(index, item);
			item.SetParent(_tree);
			_tree.RequestUpdate();
		}

		protected override void RemoveItem(int index)
		{
			this[index].SetParent(null);
			base.RemoveItem(index);
			_tree.RequestUpdate();
		}

		protected override void SetItem(int index, ColumnBase item)
		{
			this[index].SetParent(null);
			base.SetItem(index, item);
			item.SetParent(_tree);
			_tree.RequestUpdate();
		}

		protected override void ClearItems()
		{
			foreach (ColumnBase item in this)
				item.SetParent(null);
			base.ClearItems();
			_tree.RequestUpdate();
		}
	}
}
