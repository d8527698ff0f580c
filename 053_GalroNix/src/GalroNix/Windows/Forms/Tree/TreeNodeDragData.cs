using System.Collections;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// What a tree puts on the clipboard of a drag: the dragged nodes in row order, their objects
	/// and the tree they came from.
	/// </summary>
	public class TreeNodeDragData
	{
		public TreeNodeAdv[] Nodes { get; set; }

		public IEnumerable Objects { get; set; }

		public TreeViewAdv Source { get; set; }
	}
}
