/*
 * Paints a button face into a given rectangle for one visual state. It draws through a
 * ButtonRenderer taken from the shared renderer provider and picks the drawing call by state.
 */
using __n7076e1fdc081d589185e132e;
using cn;
using System.Drawing;
using GalroNix.Windows.Forms;

namespace ButtonPainting
{
    public class ButtonPainter
        : GalroNix.Framework.DefaultObject<ButtonPainter>, __n7076e1fdc081d589185e132e.IButtonPainter
    {
        public void Paint(
            Graphics graphics,
            Rectangle bounds,
            ButtonElementState state)
        {
            var renderer = z.RendererProvider.amk() as ButtonRenderer;

            // Every state that draws passes Corners.All and the renderer's own bwv() value; only
            // the method called differs between states.
            switch (state)
            {
                case ButtonElementState.Disabled:
                    // Disabled draws nothing, so the area keeps whatever was already painted
                    // there; a value matching no case also draws nothing.
                    break;

                case ButtonElementState.Hot:
                    renderer.byn(graphics, bounds, ButtonRenderer.Corners.All, renderer.bwv());
                    break;

                case ButtonElementState.Normal:
                    renderer.byp(graphics, bounds, ButtonRenderer.Corners.All, renderer.bwv());
                    break;

                case ButtonElementState.Pressed:
                    renderer.bys(graphics, bounds, ButtonRenderer.Corners.All, renderer.bwv());
                    break;
            }
        }
    }
}
