using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// An input state that works on one column header, started by a press at Location.
	/// </summary>
	internal abstract class ColumnState : InputState
	{
		private TreeItem _column;
		private Point _location;

		protected ColumnState(TreeViewAdv tree, TreeItem column, Point location)
			: base(tree)
		{
			_column = column;
			_location = location;
		}

		public TreeItem Column
		{
			get { return _column; }
		}

		public Point Location
		{
			get { return _location; }
			protected set { _location = value; }
		}

		public override void KeyDown(KeyEventArgs args)
		{
			if (args.KeyCode == Keys.Escape)
			{
				args.Handled = true;
				Finish();
			}
		}

		public override void MouseDown(RowChangeEventArgs args)
		{
		}

		/// <summary>
		/// Hands input back to plain node handling.
		/// </summary>
		protected void Finish()
		{
			Tree.Input = new NormalInputState(Tree);
			Tree.InvalidateAll();
		}
	}
}
