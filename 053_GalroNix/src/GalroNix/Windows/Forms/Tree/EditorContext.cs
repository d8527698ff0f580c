using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// Where an editor goes: its owner control, the node being edited, the editor and its bounds
	/// in client coordinates.
	/// </summary>
	public struct EditorContext
	{
		private EditableControl _owner;
		private TreeNodeAdv _currentNode;
		private Control _editor;
		private NodePaintContext _drawContext;
		private Rectangle _bounds;

		public EditableControl GetOwner()
		{
			return _owner;
		}

		public void SetOwner(EditableControl owner)
		{
			_owner = owner;
		}

		public TreeNodeAdv GetCurrentNode()
		{
			return _currentNode;
		}

		public void SetCurrentNode(TreeNodeAdv node)
		{
			_currentNode = node;
		}

		public Control GetEditor()
		{
			return _editor;
		}

		public void SetEditor(Control editor)
		{
			_editor = editor;
		}

		public void SetDrawContext(NodePaintContext context)
		{
			_drawContext = context;
		}

		public Rectangle Bounds
		{
			get { return _bounds; }
			set { _bounds = value; }
		}
	}
}
