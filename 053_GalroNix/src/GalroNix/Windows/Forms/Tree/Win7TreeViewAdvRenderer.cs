using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Painting;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// Gradient selection, hot-track and header cells in the Windows 7 explorer manner, in the
	/// colors of ColorTable.
	/// </summary>
	public class Win7TreeViewAdvRenderer : ITreePainter
	{
		public static readonly Win7TreeViewAdvRenderer Default = new Win7TreeViewAdvRenderer();

		private Win7TreeViewAdvColorTable _colorTable = new Win7TreeViewAdvColorTable();

		public Win7TreeViewAdvColorTable ColorTable
		{
			get { return _colorTable; }
			set { _colorTable = value ?? new Win7TreeViewAdvColorTable(); }
		}

		public bool PaintHorizontalLine(Graphics graphics, int x1, int y1, int x2, int y2)
		{
			using (Pen pen = new Pen(_colorTable.GridLine))
				graphics.DrawLine(pen, x1, y1, x2, y2);
			return true;
		}

		public bool PaintSelection(Graphics graphics, Rectangle bounds, bool isFocused)
		{
			if (isFocused)
				PaintBox(graphics, bounds, _colorTable.SelectionTop, _colorTable.SelectionBottom, _colorTable.SelectionBorder);
			else
				PaintBox(graphics, bounds, _colorTable.InactiveSelectionTop, _colorTable.InactiveSelectionBottom, _colorTable.InactiveSelectionBorder);
			return true;
		}

		public bool PaintColumnHeader(Graphics graphics, Rectangle bounds, bool isPressed, bool isHot)
		{
			if (bounds.Width <= 0 || bounds.Height <= 0)
				return true;
			Color top = isHot || isPressed ? _colorTable.HeaderHotTop : _colorTable.HeaderTop;
			Color bottom = isHot || isPressed ? _colorTable.HeaderHotBottom : _colorTable.HeaderBottom;
			if (isPressed)
			{
				Color swap = top;
				top = bottom;
				bottom = swap;
			}
			using (Brush brush = new LinearGradientBrush(bounds, top, bottom, LinearGradientMode.Vertical))
				graphics.FillRectangle(brush, bounds);
			using (Pen pen = new Pen(_colorTable.HeaderBorder))
				graphics.DrawLine(pen, bounds.Right - 1, bounds.Top + 2, bounds.Right - 1, bounds.Bottom - 2);
			return true;
		}

		public bool PaintColumnHeaders(Graphics graphics, Rectangle bounds)
		{
			if (bounds.Width <= 0 || bounds.Height <= 0)
				return true;
			using (Brush brush = new LinearGradientBrush(bounds, _colorTable.HeaderTop, _colorTable.HeaderBottom, LinearGradientMode.Vertical))
				graphics.FillRectangle(brush, bounds);
			using (Pen pen = new Pen(_colorTable.HeaderBorder))
				graphics.DrawLine(pen, bounds.Left, bounds.Bottom, bounds.Right, bounds.Bottom);
			return true;
		}

		public int ColumnHeaderHeight
		{
			get { return 25; }
		}

		public BorderStyle BorderStyle
		{
			get { return BorderStyle.None; }
		}

		public Color ColumnHeaderForeColor
		{
			get { return _colorTable.HeaderText; }
		}

		public void RenderHotTrackRow(Graphics graphics, Rectangle bounds)
		{
			PaintBox(graphics, bounds, _colorTable.HotTrackTop, _colorTable.HotTrackBottom, _colorTable.HotTrackBorder);
		}

		/// <summary>
		/// A vertical gradient in a rounded border, 1 px inside bounds.
		/// </summary>
		private static void PaintBox(Graphics graphics, Rectangle bounds, Color top, Color bottom, Color border)
		{
			Rectangle box = new Rectangle(bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
			if (box.Width <= 2 || box.Height <= 2)
				return;
			using (GraphicsPath path = CreateRoundRectangle(box, 2))
			{
				using (Brush brush = new LinearGradientBrush(bounds, top, bottom, LinearGradientMode.Vertical))
					graphics.FillPath(brush, path);
				using (Pen pen = new Pen(border))
					graphics.DrawPath(pen, path);
			}
		}

		private static GraphicsPath CreateRoundRectangle(Rectangle bounds, int radius)
		{
			int diameter = radius * 2;
			GraphicsPath path = new GraphicsPath();
			path.AddArc(bounds.X, bounds.Y, diameter, diameter, 180, 90);
			path.AddArc(bounds.Right - diameter, bounds.Y, diameter, diameter, 270, 90);
			path.AddArc(bounds.Right - diameter, bounds.Bottom - diameter, diameter, diameter, 0, 90);
			path.AddArc(bounds.X, bounds.Bottom - diameter, diameter, diameter, 90, 90);
			path.CloseFigure();
			return path;
		}
	}
}
