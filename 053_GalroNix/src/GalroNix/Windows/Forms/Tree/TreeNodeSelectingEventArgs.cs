using System.ComponentModel;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// Raised before a node is selected; setting Cancel keeps it unselected.
	/// </summary>
	public class TreeNodeSelectingEventArgs : CancelEventArgs
	{
		private TreeNodeAdv _node;

		public TreeNodeSelectingEventArgs(TreeNodeAdv node)
		{
			_node = node;
		}

		public TreeNodeAdv Node
		{
			get { return _node; }
		}
	}
}
