using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Navisuite;

namespace PairedControl
{
	/// <summary>
	/// The splitter beside the side bar (OwnerPanel): dragging it resizes the bar; it draws its
	/// border line on the edge BorderPart names.
	/// </summary>
	public class SplitterBar : Splitter
	{
		public SplitterBar()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		}

		public BorderPart BorderPart { get; set; }

		public int BorderThickness { get; set; }

		public Control OwnerPanel { get; set; }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (BorderThickness <= 0)
				return;
			Rectangle line;
			switch (BorderPart)
			{
				case BorderPart.LeftBorder: line = new Rectangle(0, 0, BorderThickness, Height); break;
				case BorderPart.TopBorder: line = new Rectangle(0, 0, Width, BorderThickness); break;
				case BorderPart.BottomBorder: line = new Rectangle(0, Height - BorderThickness, Width, BorderThickness); break;
				default: line = new Rectangle(Width - BorderThickness, 0, BorderThickness, Height); break;
			}
			e.Graphics.FillRectangle(SystemBrushes.ControlDark, line);
		}
	}
}
