using System.Drawing;
using System.Windows.Forms;
using Painting;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// The painter every tree asks first: it hands each call to Renderer, which the application
	/// sets to match its ribbon style. Without a renderer it paints nothing and gives the basic
	/// painter's sizes.
	/// </summary>
	public class InnerTreeViewAdvRenderer : ITreePainter
	{
		public static readonly InnerTreeViewAdvRenderer Current = new InnerTreeViewAdvRenderer();

		private static readonly ITreePainter Basic = new BasicTreePainter();

		private ITreePainter _renderer;

		public ITreePainter Renderer
		{
			get { return _renderer; }
			set { _renderer = value; }
		}

		private ITreePainter Sizes
		{
			get { return _renderer ?? Basic; }
		}

		public bool PaintHorizontalLine(Graphics graphics, int x1, int y1, int x2, int y2)
		{
			return _renderer != null && _renderer.PaintHorizontalLine(graphics, x1, y1, x2, y2);
		}

		public bool PaintSelection(Graphics graphics, Rectangle bounds, bool isFocused)
		{
			return _renderer != null && _renderer.PaintSelection(graphics, bounds, isFocused);
		}

		public bool PaintColumnHeader(Graphics graphics, Rectangle bounds, bool isPressed, bool isHot)
		{
			return _renderer != null && _renderer.PaintColumnHeader(graphics, bounds, isPressed, isHot);
		}

		public bool PaintColumnHeaders(Graphics graphics, Rectangle bounds)
		{
			return _renderer != null && _renderer.PaintColumnHeaders(graphics, bounds);
		}

		public int ColumnHeaderHeight
		{
			get { return Sizes.ColumnHeaderHeight; }
		}

		public BorderStyle BorderStyle
		{
			get { return Sizes.BorderStyle; }
		}

		public Color ColumnHeaderForeColor
		{
			get { return Sizes.ColumnHeaderForeColor; }
		}

		public void RenderHotTrackRow(Graphics graphics, Rectangle bounds)
		{
			if (_renderer != null)
				_renderer.RenderHotTrackRow(graphics, bounds);
		}
	}
}
