using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A button drawn with a soft gradient and, under the mouse, a glow of GlowColor; with
    /// UseNativeAppearance it is the system button.
    /// </summary>
    public class WButton : Button
    {
        private Color glowColor = Color.Empty;
        private bool useNativeAppearance;
        private bool isHot;

        public WButton()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public Color GlowColor
        {
            get { return glowColor; }
            set
            {
                glowColor = value;
                Invalidate();
            }
        }

        public bool ShouldSerializeGlowColor()
        {
            return !glowColor.IsEmpty;
        }

        [DefaultValue(false)]
        public bool UseNativeAppearance
        {
            get { return useNativeAppearance; }
            set
            {
                if (useNativeAppearance == value)
                    return;
                useNativeAppearance = value;
                Invalidate();
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            isHot = true;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            isHot = false;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (useNativeAppearance)
            {
                base.OnPaint(e);
                return;
            }

            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle bounds = new Rectangle(0, 0, Width - 1, Height - 1);

            if (Parent != null)
            {
                using (Brush back = new SolidBrush(Parent.BackColor))
                    g.FillRectangle(back, ClientRectangle);
            }

            bool pressed = isHot && (Control.MouseButtons & MouseButtons.Left) != 0;
            Color top = pressed ? ControlPaint.Dark(SystemColors.Control, 0.05f) : ControlPaint.LightLight(SystemColors.Control);
            Color bottom = pressed ? ControlPaint.Light(SystemColors.Control) : SystemColors.Control;

            using (GraphicsPath path = RoundRect(bounds, 3))
            {
                using (Brush brush = new LinearGradientBrush(bounds.Height > 0 ? bounds : new Rectangle(0, 0, 1, 1), top, bottom, LinearGradientMode.Vertical))
                    g.FillPath(brush, path);

                if (isHot && Enabled && !glowColor.IsEmpty)
                {
                    using (Pen glow = new Pen(Color.FromArgb(160, glowColor), 3))
                        g.DrawPath(glow, path);
                }

                Color border = Focused || IsDefault ? SystemColors.Highlight : SystemColors.ControlDark;
                using (Pen pen = new Pen(border))
                    g.DrawPath(pen, path);
            }

            if (Image != null)
            {
                Rectangle imageBounds = new Rectangle(4, (Height - Image.Height) / 2, Image.Width, Image.Height);
                if (Enabled)
                    g.DrawImage(Image, imageBounds);
                else
                    ControlPaint.DrawImageDisabled(g, Image, imageBounds.X, imageBounds.Y, BackColor);
            }

            TextRenderer.DrawText(g, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        static GraphicsPath RoundRect(Rectangle r, int radius)
        {
            int d = radius * 2;
            var path = new GraphicsPath();
            if (r.Width <= d || r.Height <= d)
            {
                path.AddRectangle(r);
                return path;
            }
            path.AddArc(r.X, r.Y, d, d, 180, 90);
            path.AddArc(r.Right - d, r.Y, d, d, 270, 90);
            path.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90);
            path.AddArc(r.X, r.Bottom - d, d, d, 90, 90);
            path.CloseFigure();
            return path;
        }
    }
}
