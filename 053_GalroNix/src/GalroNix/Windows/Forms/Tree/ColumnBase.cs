using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// A node control: draws one part of every row (a sign, a check box, a text) in the column
	/// named by ParentColumn, and answers the mouse and keys on it.
	/// </summary>
	[DesignTimeVisible(false), ToolboxItem(false)]
	public abstract class ColumnBase : Component
	{
		private TreeViewAdv _parent;
		private TreeItem _parentColumn;
		private int _leftMargin;
		private bool _startsNewLine;
		private Size _size;

		[Browsable(false)]
		public TreeViewAdv Parent
		{
			get { return _parent; }
		}

		internal void SetParent(TreeViewAdv parent)
		{
			_parent = parent;
		}

		[DefaultValue(null)]
		public TreeItem ParentColumn
		{
			get { return _parentColumn; }
			set
			{
				_parentColumn = value;
				if (_parent != null)
					_parent.RequestUpdate();
			}
		}

		[DefaultValue(0)]
		public int LeftMargin
		{
			get { return _leftMargin; }
			set { _leftMargin = value; }
		}

		public int GetLeftMargin()
		{
			return _leftMargin;
		}

		/// <summary>
		/// Starts a new line of the cell when the tree lays its columns out in lines.
		/// </summary>
		[DefaultValue(false)]
		public bool StartsNewLine
		{
			get { return _startsNewLine; }
			set { _startsNewLine = value; }
		}

		/// <summary>
		/// A fixed size for the cell; 0 keeps the measured size, and a width of -1 fills the rest
		/// of the line.
		/// </summary>
		public Size Size
		{
			get { return _size; }
			set { _size = value; }
		}

		public abstract Size GetNodeSize(TreeNodeAdv node, NodePaintContext context);

		public abstract void DrawNode(TreeNodeAdv node, NodePaintContext context);

		/// <summary>
		/// The cell size for the node; Size.Empty leaves the control out of the row.
		/// </summary>
		public Size MeasureSize(TreeNodeAdv node, NodePaintContext context)
		{
			Size size = GetNodeSize(node, context);
			if (size.IsEmpty)
				return size;
			if (_size.Width > 0)
				size.Width = _size.Width;
			if (_size.Height > 0)
				size.Height = _size.Height;
			return size;
		}

		public void Draw(TreeNodeAdv node, NodePaintContext context)
		{
			DrawNode(node, context);
		}

		/// <summary>
		/// The value this control shows for a model object; the column comparer sorts by it.
		/// </summary>
		public virtual object GetValue(object tag)
		{
			return null;
		}

		public virtual string GetToolTip(TreeNodeAdv node)
		{
			return null;
		}

		public virtual void KeyDown(KeyEventArgs args)
		{
		}

		public virtual void KeyUp(KeyEventArgs args)
		{
		}

		public virtual void MouseDown(RowChangeEventArgs args)
		{
		}

		public virtual void MouseUp(RowChangeEventArgs args)
		{
		}

		public virtual void MouseDoubleClick(RowChangeEventArgs args)
		{
		}

		public virtual void MouseEnter(RowChangeEventArgs args)
		{
		}

		public virtual void MouseLeave(TreeNodeAdv node)
		{
		}

		/// <summary>
		/// The cell bounds without the left margin.
		/// </summary>
		protected Rectangle GetContentBounds(NodePaintContext context)
		{
			Rectangle bounds = context.Bounds;
			bounds.X += _leftMargin;
			bounds.Width = System.Math.Max(0, bounds.Width - _leftMargin);
			return bounds;
		}
	}
}
