/*
 * Paints a button background for a given element state by cloning the shared color table as a
 * ButtonTheme and calling its on, hot or pressed painter across all corners.
 */
using System.Drawing;
using GalroNix.Windows.Forms;
using GalroNix.Windows;

using System.Windows.Forms;
using GalroNix.Framework;

namespace App.Buttons
{
	public class ButtonRenderer : DefaultObject<ButtonRenderer>, IButtonPainter
	{

		public void Paint(Graphics graphics, Rectangle rectangle, ButtonElementState state)
		{
			var ct = NormalDetailedColorTable.CloneInstance() as ButtonTheme;

			// Only On, CanPressDown and MouseDown draw anything; any other state falls through the
			// switch and leaves the rectangle untouched.
			switch (state)
			{
				case ButtonElementState.On: ct.PaintOnButton(graphics, rectangle, ButtonTheme.Corners.All, ct.ToolStripRendererSafeColors()); break;
				case ButtonElementState.CanPressDown: ct.PaintHotButton(graphics, rectangle, ButtonTheme.Corners.All, ct.ToolStripRendererSafeColors()); break;
				case ButtonElementState.MouseDown: ct.PaintPressedButton(graphics, rectangle, ButtonTheme.Corners.All, ct.ToolStripRendererSafeColors()); break;
			}
		}
	}
}
