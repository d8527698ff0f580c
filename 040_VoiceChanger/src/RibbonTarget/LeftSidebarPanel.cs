using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Navisuite;

namespace RibbonTarget
{
	/// <summary>
	/// The main window's left side bar: it shows its band (AssociatedButton) under the band's
	/// caption, in the colours of its layout style.
	/// </summary>
	public class LeftSidebarPanel : Panel
	{
		const int CaptionHeight = 27;

		public LeftSidebarPanel(IContainer container)
		{
			container.Add(this);
		}

		public Control AssociatedButton { get; set; }

		public bool DropShadowVisible { get; set; }

		public double ReduceVisibleWidth { get; set; }

		public NaviLayoutStyle LayoutStyle { get; private set; }

		public void __na583fea8153e189ba4405a86(NaviLayoutStyle layoutStyle)
		{
			LayoutStyle = layoutStyle;
			switch (layoutStyle)
			{
				case NaviLayoutStyle.Office2007Luna_Blue:
					BackColor = Color.FromArgb(213, 228, 242);
					break;
				case NaviLayoutStyle.Office2010Luna_Blue:
					BackColor = Color.FromArgb(223, 233, 245);
					break;
				case NaviLayoutStyle.Office2010Luna_Gray:
					BackColor = Color.FromArgb(240, 240, 240);
					break;
				case NaviLayoutStyle.Vista:
					BackColor = SystemColors.Control;
					break;
				default:
					BackColor = Color.White;
					break;
			}
			Invalidate();
		}

		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout(levent);
			if (AssociatedButton != null)
				AssociatedButton.SetBounds(1, CaptionHeight, Width - 2, Height - CaptionHeight - 1);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (AssociatedButton != null)
				TextRenderer.DrawText(e.Graphics, AssociatedButton.Text, Font, new Rectangle(6, 0, Width - 6, CaptionHeight), ForeColor, TextFormatFlags.VerticalCenter);
			if (DropShadowVisible)
				e.Graphics.DrawLine(SystemPens.ControlDark, Width - 1, 0, Width - 1, Height);
		}
	}
}
