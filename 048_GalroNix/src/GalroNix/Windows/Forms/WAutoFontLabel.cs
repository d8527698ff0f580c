/*
 * A label with ellipsis on overflow whose font pixel size follows the client height left after
 * vertical padding, recalculated on every resize and padding change before the base handlers run.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    public class WAutoFontLabel : WLabel
    {
        public WAutoFontLabel()
        {
            AutoEllipsis = true;
        }

        protected override void OnPaddingChanged(EventArgs e)
        {
            UpdateFontSize();
            base.OnPaddingChanged(e);
        }

        protected override void OnResize(EventArgs e)
        {
            UpdateFontSize();
            base.OnResize(e);
        }

        protected virtual void UpdateFontSize()
        {
            // e.g. a 30-pixel client height with padding 4 top and 2 bottom gives a 24-pixel font
            // in the same family; a height of zero or less keeps the current font.
            int height = ClientRectangle.Height - Padding.Top - Padding.Bottom;
            if (height > 0)
            {
                Font = new System.Drawing.Font(Font.FontFamily, height, GraphicsUnit.Pixel);
            }
        }
    }
}
