using System;
using System.Collections.Generic;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// Type-ahead: the letters typed within a second of each other make a prefix, and the first
	/// row from the focused one whose text (of the first text control that takes part) starts with
	/// it is selected.
	/// </summary>
	public class IncrementalSearch
	{
		private static readonly TimeSpan KeyDelay = TimeSpan.FromSeconds(1);

		private TreeViewAdv _tree;
		private string _prefix = string.Empty;
		private DateTime _lastKey;

		public IncrementalSearch(TreeViewAdv tree)
		{
			_tree = tree;
			Enabled = true;
		}

		public bool Enabled { get; set; }

		public void Search(char value)
		{
			if (!Enabled || char.IsControl(value))
				return;
			DateTime now = DateTime.Now;
			if (now - _lastKey > KeyDelay)
				_prefix = string.Empty;
			_lastKey = now;
			_prefix += value;

			IList<TreeNodeAdv> rows = _tree.RowList();
			if (rows.Count == 0)
				return;
			// A longer prefix may still match the focused row; a new search starts after it.
			int start = 0;
			if (_tree.FocusedNode != null && _tree.FocusedNode.Row >= 0 && _tree.FocusedNode.Row < rows.Count)
				start = _prefix.Length > 1 ? _tree.FocusedNode.Row : _tree.FocusedNode.Row + 1;
			for (int i = 0; i < rows.Count; i++)
			{
				TreeNodeAdv node = rows[(start + i) % rows.Count];
				if (Matches(node))
				{
					_tree.SelectedNode = node;
					return;
				}
			}
		}

		public void EndSearch()
		{
			_prefix = string.Empty;
		}

		private bool Matches(TreeNodeAdv node)
		{
			foreach (ColumnBase control in _tree.NodeControls)
			{
				BaseTextControl text = control as BaseTextControl;
				if (text == null || !text.IncrementalSearchEnabled)
					continue;
				return text.GetLabel(node, false).StartsWith(_prefix, StringComparison.CurrentCultureIgnoreCase);
			}
			return false;
		}
	}
}
