using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// The content of a rich tooltip: a bold header, a body with an optional image, and a footer
    /// with an optional image.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [Editor(typeof(GalroNix.Windows.Forms.Design.SuperToolTipEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public class SuperToolTipInfo
    {
        [DefaultValue(null)]
        [Localizable(true)]
        public string HeaderText { get; set; }

        [DefaultValue(null)]
        [Localizable(true)]
        public string BodyText { get; set; }

        [DefaultValue(null)]
        public Bitmap BodyImage { get; set; }

        [DefaultValue(null)]
        [Localizable(true)]
        public string FooterText { get; set; }

        [DefaultValue(null)]
        public Image FooterImage { get; set; }

        public override string ToString()
        {
            return HeaderText ?? string.Empty;
        }
    }

    /// <summary>
    /// Paints a SuperToolTipInfo in the SuperToolTipStyles.Default look and takes the size its
    /// content needs.
    /// </summary>
    [ToolboxItem(false)]
    public class SuperToolTipControl : Control
    {
        private SuperToolTipInfo tooltipInfo;
        private const int MaxBodyWidth = 250;
        private const int Gap = 6;

        public SuperToolTipControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public SuperToolTipInfo TooltipInfo
        {
            get { return tooltipInfo; }
            set
            {
                tooltipInfo = value;
                Size = GetPreferredSize(Size.Empty);
                Invalidate();
            }
        }

        static SuperToolTipStyleInfo Style
        {
            get { return SuperToolTipStyles.Default; }
        }

        Size Measure(string text, Font font, int width)
        {
            if (string.IsNullOrEmpty(text))
                return Size.Empty;
            return TextRenderer.MeasureText(text, font, new Size(width, int.MaxValue), TextFormatFlags.WordBreak);
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            if (tooltipInfo == null)
                return new Size(1, 1);

            Padding p = Style.Padding;
            Size header = Measure(tooltipInfo.HeaderText, Style.HeaderFont, MaxBodyWidth);
            int bodyImageWidth = tooltipInfo.BodyImage == null ? 0 : tooltipInfo.BodyImage.Width + Gap;
            Size body = Measure(tooltipInfo.BodyText, Style.BodyFont, MaxBodyWidth - bodyImageWidth);
            int bodyHeight = Math.Max(body.Height, tooltipInfo.BodyImage == null ? 0 : tooltipInfo.BodyImage.Height);
            int footerImageWidth = tooltipInfo.FooterImage == null ? 0 : tooltipInfo.FooterImage.Width + Gap;
            Size footer = Measure(tooltipInfo.FooterText, Style.FooterFont, MaxBodyWidth - footerImageWidth);

            int width = Math.Max(header.Width, Math.Max(body.Width + bodyImageWidth, footer.Width + footerImageWidth));
            int height = header.Height;
            if (bodyHeight > 0)
                height += (height > 0 ? Gap : 0) + bodyHeight;
            if (footer.Height > 0)
                height += (height > 0 ? Gap * 2 : 0) + footer.Height;
            return new Size(width + p.Horizontal, height + p.Vertical + Gap);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle all = ClientRectangle;
            if (all.Width <= 0 || all.Height <= 0)
                return;

            using (Brush back = new LinearGradientBrush(all, Style.BackgroundNorth, Style.BackgroundSouth, LinearGradientMode.Vertical))
                g.FillRectangle(back, all);
            using (Pen border = new Pen(Style.BorderColor, Style.BorderWidth))
                g.DrawRectangle(border, 0, 0, Width - 1, Height - 1);

            if (tooltipInfo == null)
                return;

            Padding p = Style.Padding;
            int x = p.Left, y = p.Top, width = Width - p.Horizontal;

            if (!string.IsNullOrEmpty(tooltipInfo.HeaderText))
            {
                Size header = Measure(tooltipInfo.HeaderText, Style.HeaderFont, width);
                TextRenderer.DrawText(g, tooltipInfo.HeaderText, Style.HeaderFont, new Rectangle(x, y, width, header.Height), Style.HeaderForeColor, TextFormatFlags.WordBreak);
                y += header.Height + Gap;
            }

            int bodyX = x;
            int bodyHeight = 0;
            if (tooltipInfo.BodyImage != null)
            {
                g.DrawImage(tooltipInfo.BodyImage, x, y, tooltipInfo.BodyImage.Width, tooltipInfo.BodyImage.Height);
                bodyX += tooltipInfo.BodyImage.Width + Gap;
                bodyHeight = tooltipInfo.BodyImage.Height;
            }
            if (!string.IsNullOrEmpty(tooltipInfo.BodyText))
            {
                Size body = Measure(tooltipInfo.BodyText, Style.BodyFont, width - (bodyX - x));
                TextRenderer.DrawText(g, tooltipInfo.BodyText, Style.BodyFont, new Rectangle(bodyX, y, width - (bodyX - x), body.Height), Style.BodyForeColor, TextFormatFlags.WordBreak);
                bodyHeight = Math.Max(bodyHeight, body.Height);
            }
            if (bodyHeight > 0)
                y += bodyHeight + Gap;

            if (!string.IsNullOrEmpty(tooltipInfo.FooterText))
            {
                if (Style.ShowFooterSeparator)
                {
                    using (Pen dark = new Pen(Style.SeperatorDark))
                        g.DrawLine(dark, x, y, x + width, y);
                    using (Pen light = new Pen(Style.SeperatorLight))
                        g.DrawLine(light, x, y + 1, x + width, y + 1);
                }
                y += Gap;
                int footerX = x;
                if (tooltipInfo.FooterImage != null)
                {
                    g.DrawImage(tooltipInfo.FooterImage, x, y, tooltipInfo.FooterImage.Width, tooltipInfo.FooterImage.Height);
                    footerX += tooltipInfo.FooterImage.Width + Gap;
                }
                TextRenderer.DrawText(g, tooltipInfo.FooterText, Style.FooterFont, new Rectangle(footerX, y, width - (footerX - x), Height - y), Style.FooterForeColor, TextFormatFlags.WordBreak);
            }
        }
    }

    /// <summary>
    /// Puts a SuperToolTipControl on a tool strip drop-down.
    /// </summary>
    [ToolboxItem(false)]
    public class SuperToolTipControlHost : ToolStripControlHost
    {
        public SuperToolTipControlHost(Control c, string name)
            : base(c, name)
        {
        }
    }
}
