/*
 * Paints a placeholder face for a control: a light background, a thick inset border in the given
 * color, and centered text naming the control and each of its data bindings; any exception raised
 * while painting is swallowed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// paint utility of control's design
    /// </summary>
    public static class ControlDesignPainter
    {
        public static void PaintDesign(Control control, PaintEventArgs e,Color borderColor)
        {
            try
            {
                e.Graphics.Clear(Color.WhiteSmoke);

                // paint border
                Rectangle rect = control.ClientRectangle;
                // Shrinks the rectangle by one pixel on each side before the inset border is
                // drawn.
                rect.Inflate(-1, -1);

                using (Pen pen = new Pen(borderColor))
                {
                    pen.Alignment = PenAlignment.Inset;
                    pen.Width = 3;
                    e.Graphics.DrawRectangle(pen, rect);
                }

                // paint name
                string text = "Name:" + control.Name;

                foreach (Binding binding in control.DataBindings)
                {
                    // Each binding adds a line with the bound property followed by its data
                    // member, for example "Text BindingPath:Name".
                    text += string.Format("\n{0} BindingPath:{1}",binding.PropertyName,binding.BindingMemberInfo.BindingMember);
                }

                StringFormat formart = new StringFormat();
                formart.LineAlignment = StringAlignment.Center;
                formart.Alignment = StringAlignment.Center;
                e.Graphics.DrawString(text, SystemFonts.IconTitleFont, Brushes.DarkBlue, control.ClientRectangle, formart);

            }
            catch (Exception)
            {
            }
        }
    }
}
