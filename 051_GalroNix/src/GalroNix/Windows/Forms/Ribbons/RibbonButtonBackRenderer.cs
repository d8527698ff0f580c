/*
 * Paints button backgrounds with the ribbon's professional renderer. Checked maps to the pressed
 * look, Highlighted to the selected look and Disabled to the disabled look, each with all corners
 * rounded. Any other state draws nothing and leaves the background as it is.
 */
using System.Drawing;
using GalroNix.Framework;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons {
    public class RibbonButtonBackRenderer : DefaultObject<RibbonButtonBackRenderer>, IButtonBackgroundRenderer {
        public void Paint(Graphics graphics, Rectangle bounds, ButtonElementState state) {
            // The shared default renderer from RibbonLayoutManager supplies both the drawing
            // methods and the ColorTable passed to them.
            RibbonProfessionalRenderer prof = RibbonLayoutManager.DefaultRenderer as RibbonProfessionalRenderer;
            switch (state) {
                case ButtonElementState.Checked:
                    prof.DrawButtonPressed(graphics, bounds, GalroNix.Windows.Forms.Ribbons.RibbonProfessionalRenderer.Corners.All, prof.ColorTable);
                    break;
                case ButtonElementState.Highlighted:
                    prof.DrawButtonSelected(graphics, bounds, GalroNix.Windows.Forms.Ribbons.RibbonProfessionalRenderer.Corners.All, prof.ColorTable);
                    break;
                case ButtonElementState.Disabled:
                    prof.DrawButtonDisabled(graphics, bounds, GalroNix.Windows.Forms.Ribbons.RibbonProfessionalRenderer.Corners.All, prof.ColorTable);
                    break;
            }
        }
    }
}
