using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// What the mouse and keys do on the tree at the moment: select nodes, resize, click or drag
	/// a column.
	/// </summary>
	internal abstract class InputState
	{
		private TreeViewAdv _tree;

		protected InputState(TreeViewAdv tree)
		{
			_tree = tree;
		}

		public TreeViewAdv Tree
		{
			get { return _tree; }
		}

		public abstract void KeyDown(KeyEventArgs args);

		public abstract void MouseDown(RowChangeEventArgs args);

		public abstract void MouseUp(RowChangeEventArgs args);

		/// <summary>
		/// True when the state used the move, so the tree does no hover or drag work for it.
		/// </summary>
		public virtual bool MouseMove(MouseEventArgs args)
		{
			return false;
		}
	}
}
