/*
 * Paints a selection highlight: a vertical gradient from white to a header blue, framed by a
 * colored outline and a white outline outside it.
 */
namespace GalroNix.Windows.Forms.VisualStyles {
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using GalroNix.Windows.Visual;

    public class VistaSelectionDarkVisual : VisualBase {
        
        public override void Paint(System.Drawing.Graphics graphics, Rectangle bounds) {
            using (LinearGradientBrush gb = new LinearGradientBrush(bounds, clsColors.clrSelectedBG_White, clsColors.clrSelectedBG_Header_Blue, System.Drawing.Drawing2D.LinearGradientMode.Vertical)) {
                graphics.FillRectangle(gb, bounds);
                // Placed one pixel up and left of the filled area and one pixel taller.
                clsColors.DrawRoundedRectangle(graphics,bounds.Left - 1, bounds.Top - 1, bounds.Width, bounds.Height + 1, 4, clsColors.clrToolstripBtn_Border);
                // Drawn after the colored outline and one pixel further out on each side, 2 wider
                // and 2 taller, so the white edge surrounds it.
                clsColors.DrawRoundedRectangle(graphics, bounds.Left - 2, bounds.Top - 2, bounds.Width + 2, bounds.Height + 3, 4, Color.White);
            }
        }
    }
}
