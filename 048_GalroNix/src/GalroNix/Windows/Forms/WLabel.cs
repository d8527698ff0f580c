/*
 * Label with a transparent background by default that turns on anti-aliasing before the base class
 * draws its text.
 */
using System.Windows.Forms;
using GalroNix.Framework;
using System.Drawing;
using GalroNix.Framework.Collections;
using GalroNix.Windows;
using GalroNix.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    public class WLabel : Label 
    {
        public WLabel()
        {
            this.BackColor = Color.Transparent;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            base.OnPaint(e);
        }
    }
}
