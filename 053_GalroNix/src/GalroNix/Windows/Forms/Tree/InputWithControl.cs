using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// Control held: a click adds the node to the selection or takes it out; Ctrl+A selects every
	/// row.
	/// </summary>
	internal class InputWithControl : NormalInputState
	{
		public InputWithControl(TreeViewAdv tree)
			: base(tree)
		{
		}

		public override void KeyDown(KeyEventArgs args)
		{
			if (args.KeyCode == Keys.A && Tree.SelectionMode != TreeSelectionMode.Single)
			{
				using (Tree.SuspendUpdates())
				{
					foreach (TreeNodeAdv node in Tree.RowList())
						node.IsSelected = true;
				}
				args.Handled = true;
				return;
			}
			base.KeyDown(args);
		}

		protected override void DoMouseDown(TreeNodeAdv node, RowChangeEventArgs args)
		{
			if (Tree.SelectionMode == TreeSelectionMode.Single || args.Button != MouseButtons.Left)
			{
				base.DoMouseDown(node, args);
				return;
			}
			TreeNodeAdv anchor = Tree.FocusedNodeField();
			if (Tree.SelectionMode == TreeSelectionMode.MultiSameParent && anchor != null && anchor.IsSelected && anchor.Parent != node.Parent)
			{
				SelectSingle(node);
				return;
			}
			node.IsSelected = !node.IsSelected;
			Tree.FocusedNode = node;
			Tree.SetFocusedNode(node);
		}
	}
}
