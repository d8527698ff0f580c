using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// A mouse event on the tree, with the node and the node control under the pointer. A control
	/// or input state that acts on it marks it handled.
	/// </summary>
	public class RowChangeEventArgs : MouseEventArgs
	{
		private TreeNodeAdv _node;
		private ColumnBase _control;
		private Point _absolutePosition;
		private Keys _modifierKeys;
		private Rectangle _controlBounds;
		private bool _handled;

		public RowChangeEventArgs(MouseEventArgs args)
			: base(args.Button, args.Clicks, args.X, args.Y, args.Delta)
		{
		}

		public ColumnBase Control
		{
			get { return _control; }
			set { _control = value; }
		}

		public TreeNodeAdv GetNode()
		{
			return _node;
		}

		public void SetNode(TreeNodeAdv node)
		{
			_node = node;
		}

		/// <summary>
		/// The pointer in content coordinates.
		/// </summary>
		public Point GetAbsolutePosition()
		{
			return _absolutePosition;
		}

		public void SetAbsolutePosition(Point point)
		{
			_absolutePosition = point;
		}

		public Keys GetModifierKeys()
		{
			return _modifierKeys;
		}

		public void SetModifierKeys(Keys keys)
		{
			_modifierKeys = keys;
		}

		public Rectangle GetControlBounds()
		{
			return _controlBounds;
		}

		public void SetControlBounds(Rectangle bounds)
		{
			_controlBounds = bounds;
		}

		public bool IsHandled()
		{
			return _handled;
		}

		public void SetHandled(bool value)
		{
			_handled = value;
		}
	}
}
