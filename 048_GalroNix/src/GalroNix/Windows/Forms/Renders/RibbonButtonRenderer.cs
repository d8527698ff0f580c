using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Renders.Office2010
{
    /// <summary>
    /// Paints button backgrounds and borders in the Office 2010 ribbon look: nothing at rest, a
    /// pale gold gradient under the mouse and a deeper one while pressed.
    /// </summary>
    public class RibbonButtonRenderer
    {
        public void PaintButtonBackground(Graphics graphics, ButtonElementState state, Rectangle bounds)
        {
            Color top, bottom;
            if (!GetColors(state, out top, out bottom) || bounds.Width <= 0 || bounds.Height <= 0)
                return;
            using (Brush brush = new LinearGradientBrush(bounds, top, bottom, LinearGradientMode.Vertical))
                graphics.FillRectangle(brush, bounds);
        }

        public void PaintButtonBorder(PaintEventArgs e, ButtonElementState state, Rectangle bounds)
        {
            Color top, bottom;
            if (!GetColors(state, out top, out bottom))
                return;
            Color border = state == ButtonElementState.Pressed ? Color.FromArgb(194, 118, 43) : Color.FromArgb(221, 207, 155);
            using (Pen pen = new Pen(border))
                e.Graphics.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
        }

        static bool GetColors(ButtonElementState state, out Color top, out Color bottom)
        {
            switch (state)
            {
                case ButtonElementState.Hot:
                    top = Color.FromArgb(255, 252, 217);
                    bottom = Color.FromArgb(255, 230, 158);
                    return true;
                case ButtonElementState.Pressed:
                case ButtonElementState.Checked:
                    top = Color.FromArgb(255, 223, 141);
                    bottom = Color.FromArgb(255, 196, 98);
                    return true;
                default:
                    top = bottom = Color.Empty;
                    return false;
            }
        }
    }
}
