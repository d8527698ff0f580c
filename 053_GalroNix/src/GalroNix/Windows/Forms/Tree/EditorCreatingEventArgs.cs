using System;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// Raised when an editor has been made for a node, before it is shown, so a handler can set it
	/// up for that node.
	/// </summary>
	public class EditorCreatingEventArgs : EventArgs
	{
		private Control _editor;
		private TreeNodeAdv _node;

		public EditorCreatingEventArgs(Control editor, TreeNodeAdv node)
		{
			_editor = editor;
			_node = node;
		}

		public Control Editor
		{
			get { return _editor; }
		}

		public TreeNodeAdv Node
		{
			get { return _node; }
		}
	}
}
