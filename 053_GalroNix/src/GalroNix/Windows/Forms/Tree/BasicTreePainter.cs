using System.Drawing;
using System.Windows.Forms;
using Painting;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// The plain look: light grid lines, a light blue selection, and column headers left to the
	/// columns themselves.
	/// </summary>
	public class BasicTreePainter : ITreePainter
	{
		private static readonly Color SelectionFill = Color.FromArgb(204, 232, 255);
		private static readonly Color SelectionBorder = Color.FromArgb(153, 209, 255);
		private static readonly Color InactiveFill = Color.FromArgb(217, 217, 217);

		public bool PaintHorizontalLine(Graphics graphics, int x1, int y1, int x2, int y2)
		{
			graphics.DrawLine(SystemPens.ControlLight, x1, y1, x2, y2);
			return true;
		}

		public bool PaintSelection(Graphics graphics, Rectangle bounds, bool isFocused)
		{
			if (bounds.Width <= 0 || bounds.Height <= 0)
				return true;
			using (Brush brush = new SolidBrush(isFocused ? SelectionFill : InactiveFill))
				graphics.FillRectangle(brush, bounds);
			if (isFocused)
			{
				using (Pen pen = new Pen(SelectionBorder))
					graphics.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
			}
			return true;
		}

		public bool PaintColumnHeader(Graphics graphics, Rectangle bounds, bool isPressed, bool isHot)
		{
			return false;
		}

		public bool PaintColumnHeaders(Graphics graphics, Rectangle bounds)
		{
			graphics.FillRectangle(SystemBrushes.Control, bounds);
			return true;
		}

		public int ColumnHeaderHeight
		{
			get { return 20; }
		}

		public BorderStyle BorderStyle
		{
			get { return BorderStyle.Fixed3D; }
		}

		public Color ColumnHeaderForeColor
		{
			get { return SystemColors.ControlText; }
		}

		public void RenderHotTrackRow(Graphics graphics, Rectangle bounds)
		{
		}
	}
}
