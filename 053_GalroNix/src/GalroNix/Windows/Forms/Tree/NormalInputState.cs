using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// Plain clicks and keys: a click selects one node, the arrows move the selection and open or
	/// close nodes.
	/// </summary>
	internal class NormalInputState : InputState
	{
		private TreeNodeAdv _pendingSelect;

		public NormalInputState(TreeViewAdv tree)
			: base(tree)
		{
		}

		public override void KeyDown(KeyEventArgs args)
		{
			TreeNodeAdv focused = Tree.FocusedNode;
			IList<TreeNodeAdv> rows = Tree.RowList();
			if (rows.Count == 0)
				return;
			int row = focused != null && focused.Row >= 0 ? focused.Row : -1;
			int page = Math.Max(1, Tree.PageRowSize() - 1);
			switch (args.KeyCode)
			{
				case Keys.Up:
					MoveTo(row <= 0 ? 0 : row - 1, args);
					break;
				case Keys.Down:
					MoveTo(Math.Min(rows.Count - 1, row + 1), args);
					break;
				case Keys.PageUp:
					MoveTo(Math.Max(0, row - page), args);
					break;
				case Keys.PageDown:
					MoveTo(Math.Min(rows.Count - 1, row + page), args);
					break;
				case Keys.Home:
					MoveTo(0, args);
					break;
				case Keys.End:
					MoveTo(rows.Count - 1, args);
					break;
				case Keys.Left:
					if (focused == null)
						return;
					if (focused.IsExpanded && !focused.IsLeaf && focused.Nodes.Count > 0)
						focused.IsExpanded = false;
					else if (focused.Parent != null && focused.Parent != Tree.Root)
						MoveTo(focused.Parent.Row, args);
					args.Handled = true;
					break;
				case Keys.Right:
					if (focused == null)
						return;
					if (!focused.IsExpanded && !focused.IsLeaf)
						focused.IsExpanded = true;
					else if (focused.Nodes.Count > 0)
						MoveTo(focused.Nodes[0].Row, args);
					args.Handled = true;
					break;
				case Keys.Add:
					if (focused != null)
						focused.IsExpanded = true;
					args.Handled = true;
					break;
				case Keys.Subtract:
					if (focused != null)
						focused.IsExpanded = false;
					args.Handled = true;
					break;
			}
		}

		private void MoveTo(int row, KeyEventArgs args)
		{
			args.Handled = true;
			IList<TreeNodeAdv> rows = Tree.RowList();
			if (row < 0 || row >= rows.Count)
				return;
			FocusRow(rows[row]);
			Tree.ScrollToNode(rows[row]);
		}

		/// <summary>
		/// Moves the focus to the node; subclasses extend the selection instead of replacing it.
		/// </summary>
		protected virtual void FocusRow(TreeNodeAdv node)
		{
			SelectSingle(node);
		}

		protected void SelectSingle(TreeNodeAdv node)
		{
			using (Tree.SuspendUpdates())
			{
				Tree.ClearSelectedNodes();
				node.IsSelected = true;
				Tree.FocusedNode = node;
				Tree.SetFocusedNode(node);
			}
		}

		public override void MouseDown(RowChangeEventArgs args)
		{
			TreeNodeAdv node = args.GetNode();
			_pendingSelect = null;
			if (node == null)
				return;
			if (args.Button == MouseButtons.Left)
			{
				Tree.SetMouseDown(true);
				Tree.SetMouseDownPoint(args.Location);
			}
			else if (args.Button != MouseButtons.Right)
				return;
			DoMouseDown(node, args);
		}

		/// <summary>
		/// A press on a node of a larger selection keeps the selection, so it can be dragged; the
		/// release then selects the node alone.
		/// </summary>
		protected virtual void DoMouseDown(TreeNodeAdv node, RowChangeEventArgs args)
		{
			if (node.IsSelected)
			{
				Tree.FocusedNode = node;
				Tree.SetFocusedNode(node);
				if (args.Button == MouseButtons.Left && Tree.SelectedNodesView.Count > 1)
					_pendingSelect = node;
				Tree.InvalidateAll();
				return;
			}
			SelectSingle(node);
		}

		public override void MouseUp(RowChangeEventArgs args)
		{
			Tree.SetMouseDown(false);
			if (_pendingSelect != null && _pendingSelect == args.GetNode() && args.Button == MouseButtons.Left)
				SelectSingle(_pendingSelect);
			_pendingSelect = null;
		}
	}
}
