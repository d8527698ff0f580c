using System.Drawing;
using System.Windows.Forms;
using Painting;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// The flat look of the Office 2010 silver/black and Visio styles: solid selection and plain
	/// headers with a thin divider.
	/// </summary>
	public class MetroTreeViewAdvRenderer : ITreePainter
	{
		public static readonly MetroTreeViewAdvRenderer Default = new MetroTreeViewAdvRenderer();

		private static readonly Color Selection = Color.FromArgb(205, 230, 247);
		private static readonly Color InactiveSelection = Color.FromArgb(222, 222, 222);
		private static readonly Color HotTrack = Color.FromArgb(229, 243, 251);
		private static readonly Color Header = Color.FromArgb(250, 250, 250);
		private static readonly Color HeaderHot = Color.FromArgb(217, 235, 249);
		private static readonly Color Divider = Color.FromArgb(226, 226, 226);

		public bool PaintHorizontalLine(Graphics graphics, int x1, int y1, int x2, int y2)
		{
			using (Pen pen = new Pen(Divider))
				graphics.DrawLine(pen, x1, y1, x2, y2);
			return true;
		}

		public bool PaintSelection(Graphics graphics, Rectangle bounds, bool isFocused)
		{
			using (Brush brush = new SolidBrush(isFocused ? Selection : InactiveSelection))
				graphics.FillRectangle(brush, bounds);
			return true;
		}

		public bool PaintColumnHeader(Graphics graphics, Rectangle bounds, bool isPressed, bool isHot)
		{
			using (Brush brush = new SolidBrush(isHot || isPressed ? HeaderHot : Header))
				graphics.FillRectangle(brush, bounds);
			using (Pen pen = new Pen(Divider))
				graphics.DrawLine(pen, bounds.Right - 1, bounds.Top, bounds.Right - 1, bounds.Bottom);
			return true;
		}

		public bool PaintColumnHeaders(Graphics graphics, Rectangle bounds)
		{
			using (Brush brush = new SolidBrush(Header))
				graphics.FillRectangle(brush, bounds);
			using (Pen pen = new Pen(Divider))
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
			get { return SystemColors.ControlText; }
		}

		public void RenderHotTrackRow(Graphics graphics, Rectangle bounds)
		{
			using (Brush brush = new SolidBrush(HotTrack))
				graphics.FillRectangle(brush, bounds);
		}
	}
}
