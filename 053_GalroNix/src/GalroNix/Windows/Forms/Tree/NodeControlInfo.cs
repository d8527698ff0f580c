using System.Drawing;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// One cell of a row: the node control drawn there, its bounds in content coordinates and the
	/// node.
	/// </summary>
	public struct NodeControlInfo
	{
		public static readonly NodeControlInfo Empty = new NodeControlInfo(null, Rectangle.Empty, null);

		private ColumnBase _control;
		private Rectangle _bounds;
		private TreeNodeAdv _node;

		public NodeControlInfo(ColumnBase control, Rectangle bounds, TreeNodeAdv node)
		{
			_control = control;
			_bounds = bounds;
			_node = node;
		}

		public ColumnBase Control
		{
			get { return _control; }
		}

		public Rectangle Bounds
		{
			get { return _bounds; }
		}

		public TreeNodeAdv GetNode()
		{
			return _node;
		}
	}
}
