/*
 * Ribbon check box that draws its box with the operating system's CheckBoxRenderer. For the
 * default image it picks one of four 32-pixel resource images from Checked and Selected.
 */
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;


using System.Drawing;
using GalroNix.Drawing.Imaging;
using GalroNix.Windows.Forms.Ribbons.Properties;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonCheckBox : RibbonCheckBoxBase
    {
        static ImageGrid checkImage = new ImageGrid(Resources.Blue_CheckBox13, new Size(1, 12));

        void RenderCheckBox(Graphics graphics, Rectangle bounds, bool? state, bool selected, bool enabled = true)
        {
            RenderCheckBoxSystem(graphics, bounds, state, selected, enabled);
        }

        void RenderCheckBoxSystem(Graphics graphics, Rectangle bounds, bool? state, bool selected, bool enabled = true)
        {
            // A null state draws as unchecked. Adding one moves Normal to Hot in CheckBoxState, so
            // CheckedNormal (5) becomes CheckedHot (6).
            var controlState = state == true ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal;
            if (selected)
            {
                controlState++;
            }
            // Only the location is used; the glyph keeps the renderer's own size.
            CheckBoxRenderer.DrawCheckBox(graphics, bounds.Location, controlState);
        }

        protected override void RenderBox(Graphics graphics)
        {
            // The base box is drawn first so the check box ends up on top.
            base.RenderBox(graphics);
            RenderCheckBox(graphics, _checkboxBounds, Checked, Selected, Enabled);
        }

        protected override Image GetDefaultImage()
        {
            if (Checked)
            {
                if (Selected)
                {
                    return Resources.Checkbox_Check_Selected_32;
                }
                else
                {
                    return Resources.Checkbox_Check_32;
                }
            }
            else
            {
                if (Selected)
                {
                    return Resources.Checkbox_Uncheck_Selected_32;
                }
                else
                {
                    return Resources.Checkbox_Uncheck_32;
                }
            }
        }
    }
}
