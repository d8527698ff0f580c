using System.Drawing;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// What a node control needs to measure or draw one cell: the graphics, font, cell bounds and
	/// the row's selection, focus and hot-track state.
	/// </summary>
	public struct NodePaintContext
	{
		private Graphics _graphics;
		private Font _font;
		private Rectangle _bounds;
		private bool _enabled;
		private Point _offset;
		private DrawSelectionMode _drawSelection;
		private bool _drawFocus;
		private bool _hotTrack;
		private EditableControl _currentEditorOwner;

		public Graphics Graphics
		{
			get { return _graphics; }
		}

		public Graphics GetGraphics()
		{
			return _graphics;
		}

		public void SetGraphics(Graphics graphics)
		{
			_graphics = graphics;
		}

		public Font Font
		{
			get { return _font; }
			set { _font = value; }
		}

		public Rectangle Bounds
		{
			get { return _bounds; }
			set { _bounds = value; }
		}

		public bool Enabled
		{
			get { return _enabled; }
			set { _enabled = value; }
		}

		/// <summary>
		/// The shift from content to client coordinates the graphics were painted with.
		/// </summary>
		public Point Offset
		{
			get { return _offset; }
			set { _offset = value; }
		}

		public DrawSelectionMode GetDrawSelection()
		{
			return _drawSelection;
		}

		public void SetDrawSelection(DrawSelectionMode value)
		{
			_drawSelection = value;
		}

		public bool IsDrawFocus()
		{
			return _drawFocus;
		}

		public void SetDrawFocus(bool value)
		{
			_drawFocus = value;
		}

		public bool IsHotTrack()
		{
			return _hotTrack;
		}

		public void SetHotTrack(bool value)
		{
			_hotTrack = value;
		}

		public EditableControl GetCurrentEditorOwner()
		{
			return _currentEditorOwner;
		}

		public void SetCurrentEditorOwner(EditableControl value)
		{
			_currentEditorOwner = value;
		}
	}
}
