/*
 * Tree painter that draws every part itself and returns true from every paint method, so when it
 * serves as a DelegatingPainter fallback the default painter is never reached. The selection uses
 * a state visual with the default text style and a light-blue background, and the header uses the
 * theme's text style and background. Headers are 25 pixels high, there is no border, and hot-track
 * rows are not painted. The pen and visuals are created once per instance and reused on every
 * paint.
 */
using System.Drawing;
using System.Windows.Forms;
using __n53008ed294ad2e68168575b2;
using __n78a0216c4fe856102235833d;
using bk;
using bx;
using Painting;

namespace App.Rendering.Themes
{
	public partial class DefaultGridPainter : ITreePainter
	{
		protected Pen linePen = new Pen(Color.FromArgb(227, 239, 255));
		public DefaultGridPainter()
		{
			this.selectionVisual = new StateVisual();
			this.headerVisual = new StateVisual();
			this.headerPainter = new ColumnHeaderPainter();
			this.selectionVisual.TextStyleVisual = DiagramBase.DefaultTextStyleVisual();
			this.selectionVisual.ImageStyleVisual = new BrushStyle
			{
				BackBrush = Brushes.LightBlue
			};
			this.headerVisual.TextStyleVisual = ThemeVisuals.HeaderTextStyle();
			this.headerVisual.ImageStyleVisual = ThemeVisuals.HeaderBackground();
		}
		public int ColumnHeaderHeight
		{
			get
			{
				return 25;
			}
		}
		public BorderStyle BorderStyle
		{
			get
			{
				return BorderStyle.None;
			}
		}
		public bool PaintHorizontalLine(Graphics gfx, int x, int y, int width, int height)
		{
			// The last two arguments go to DrawLine as the end point (x2, y2), not as sizes.
			gfx.DrawLine(this.linePen, x, y, width, height);
			return true;
		}
		public bool PaintSelection(Graphics gfx, Rectangle bounds, bool focused)
		{
			// Rectangle is a value, so only this copy shrinks: 2 pixels on each side and 1 on top
			// and bottom, turning (0,0,100,20) into (2,1,96,18).
			bounds.Inflate(-2, -1);
			this.selectionVisual.Paint(gfx, bounds, focused);
			return true;
		}
		public bool PaintColumnHeader(Graphics gfx, Rectangle bounds, bool mouseOver, bool pressed)
		{
			// Only the mouse-over state reaches the visual; pressed has no effect on the drawing.
			this.headerVisual.Paint(gfx, bounds, mouseOver);
			return true;
		}
		public bool PaintColumnHeaders(Graphics gfx, Rectangle bounds)
		{
			this.headerPainter.Paint(gfx, bounds);
			return true;
		}
		public void RenderHotTrackRow(Graphics gfx, Rectangle bounds)
		{
		}
		public Color ColumnHeaderForeColor
		{
			get
			{
				return SystemColors.ControlText;
			}
		}
	}
}
