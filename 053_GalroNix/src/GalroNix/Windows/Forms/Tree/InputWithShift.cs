using System;
using System.Collections.Generic;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// Shift held: clicks and arrow keys select the rows from the anchor node to the node reached.
	/// </summary>
	internal class InputWithShift : NormalInputState
	{
		public InputWithShift(TreeViewAdv tree)
			: base(tree)
		{
		}

		protected override void FocusRow(TreeNodeAdv node)
		{
			SelectRange(node);
		}

		protected override void DoMouseDown(TreeNodeAdv node, RowChangeEventArgs args)
		{
			SelectRange(node);
		}

		private void SelectRange(TreeNodeAdv node)
		{
			TreeNodeAdv anchor = Tree.FocusedNodeField();
			if (Tree.SelectionMode == TreeSelectionMode.Single || anchor == null || !Tree.IsNodeInTree(anchor)
				|| (Tree.SelectionMode == TreeSelectionMode.MultiSameParent && anchor.Parent != node.Parent))
			{
				SelectSingle(node);
				return;
			}
			IList<TreeNodeAdv> rows = Tree.RowList();
			int from = Math.Min(anchor.Row, node.Row);
			int to = Math.Max(anchor.Row, node.Row);
			using (Tree.SuspendUpdates())
			{
				Tree.ClearSelectedNodes();
				for (int row = from; row <= to; row++)
				{
					if (Tree.SelectionMode != TreeSelectionMode.MultiSameParent || rows[row].Parent == anchor.Parent)
						rows[row].IsSelected = true;
				}
				Tree.FocusedNode = node;
			}
		}
	}
}
