/*
 * Paints a button face for one element state by delegating to the host's ButtonRenderer, passing
 * Corners.All and the renderer's base color. States other than Checked, Hover and Pressed draw
 * nothing.
 */
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.Forms;
using GalroNix.Framework;
using cn;
using z;
using __n14b2a7e4698899766d42065a;

namespace App.Rendering
{
	public class ButtonPainter : DefaultObject<ButtonPainter>, IPainter
	{
		public void Paint(Graphics g, Rectangle bounds, ButtonElementState s)
        {
            // The as cast leaves o null when the host's renderer is of another type.
            ButtonRenderer o = AppHost.GetRenderer() as ButtonRenderer;
            switch (s)
            {
                case ButtonElementState.Checked:
                    o.DrawChecked(g, bounds, ButtonRenderer.Corners.All, o.GetBaseColor());
                    break;
                case ButtonElementState.Hover:
                    o.DrawHover(g, bounds, ButtonRenderer.Corners.All, o.GetBaseColor());
                    break;
                case ButtonElementState.Pressed:
                    o.DrawPressed(g, bounds, ButtonRenderer.Corners.All, o.GetBaseColor());
                    break;
			}
		}
	}
}
