using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Widgets
{
    /// <summary>
    /// Look of an iBar: a glossy rounded bar, or a flat bar cut into dividers.
    /// </summary>
    public enum BarType
    {
        BarType2,
        BarSwissPremium
    }

    /// <summary>
    /// A progress bar filled to BarFillProcent (0-100) with a gradient and a faint mirror of
    /// itself. With StepSize above zero the fill runs by itself, StepSize percent every
    /// StepInterval milliseconds, for work of unknown length.
    /// </summary>
    public class iBar : Control
    {
        private float fillProcent;
        private float stepSize;
        private readonly Timer timer = new Timer();

        public iBar()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            BarLight = Color.FromArgb(102, 144, 252);
            BarDark = Color.FromArgb(40, 68, 202);
            BarBackgroundLight = Color.WhiteSmoke;
            BarBackgroundDark = Color.FromArgb(199, 200, 201);
            BarBorderColor = Color.DarkGray;
            BarBorderWidth = 1f;
            BarMirrorOpacity = 40;
            timer.Interval = 100;
            timer.Tick += (s, e) => BarFillProcent = (fillProcent + stepSize) % 100f;
        }

        public BarType BarType { get; set; }

        public Color BarLight { get; set; }
        public Color BarDark { get; set; }
        public Color BarBackgroundLight { get; set; }
        public Color BarBackgroundDark { get; set; }
        public Color BarBorderColor { get; set; }
        public float BarBorderWidth { get; set; }

        /// <summary>
        /// Opacity of the mirror under the bar, 0-255.
        /// </summary>
        public float BarMirrorOpacity { get; set; }

        /// <summary>
        /// Number of cuts across the bar in the divided look.
        /// </summary>
        [DefaultValue(0)]
        public int BarDividersCount { get; set; }

        [DefaultValue(0f)]
        public float BarFillProcent
        {
            get { return fillProcent; }
            set
            {
                fillProcent = Math.Max(0f, Math.Min(100f, value));
                Invalidate();
            }
        }

        [DefaultValue(100)]
        public int StepInterval
        {
            get { return timer.Interval; }
            set { if (value > 0) timer.Interval = value; }
        }

        [DefaultValue(0f)]
        public float StepSize
        {
            get { return stepSize; }
            set
            {
                stepSize = value;
                timer.Enabled = value > 0 && !DesignMode;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            int barHeight = BarMirrorOpacity > 0 ? Height * 2 / 3 : Height;
            Rectangle bar = new Rectangle(1, 1, Math.Max(1, Width - 3), Math.Max(1, barHeight - 2));
            PaintBar(g, bar, 255);

            if (BarMirrorOpacity > 0 && Height - barHeight > 1)
            {
                GraphicsState state = g.Save();
                g.TranslateTransform(0, barHeight * 2);
                g.ScaleTransform(1, -1);
                g.SetClip(new Rectangle(0, barHeight - (Height - barHeight), Width, Height - barHeight));
                PaintBar(g, bar, (int)Math.Max(0, Math.Min(255, BarMirrorOpacity)));
                g.Restore(state);
            }
        }

        void PaintBar(Graphics g, Rectangle bar, int alpha)
        {
            int radius = BarType == BarType.BarType2 ? Math.Min(bar.Height / 2, 8) : 2;
            using (GraphicsPath outline = RoundRect(bar, radius))
            {
                using (Brush back = new LinearGradientBrush(bar, Color.FromArgb(alpha, BarBackgroundLight), Color.FromArgb(alpha, BarBackgroundDark), LinearGradientMode.Vertical))
                    g.FillPath(back, outline);

                int fillWidth = (int)(bar.Width * fillProcent / 100f);
                if (fillWidth > 0)
                {
                    Rectangle fill = new Rectangle(bar.X, bar.Y, fillWidth, bar.Height);
                    GraphicsState state = g.Save();
                    g.SetClip(fill, CombineMode.Intersect);
                    using (Brush brush = new LinearGradientBrush(bar, Color.FromArgb(alpha, BarLight), Color.FromArgb(alpha, BarDark), LinearGradientMode.Vertical))
                        g.FillPath(brush, outline);
                    g.Restore(state);
                }

                if (BarType == BarType.BarSwissPremium && BarDividersCount > 0)
                {
                    using (Pen divider = new Pen(Color.FromArgb(alpha, BarBackgroundLight)))
                    {
                        for (int i = 1; i <= BarDividersCount; i++)
                        {
                            int x = bar.X + bar.Width * i / (BarDividersCount + 1);
                            g.DrawLine(divider, x, bar.Top, x, bar.Bottom);
                        }
                    }
                }

                if (BarBorderWidth > 0)
                {
                    using (Pen border = new Pen(Color.FromArgb(alpha, BarBorderColor), BarBorderWidth))
                        g.DrawPath(border, outline);
                }
            }
        }

        static GraphicsPath RoundRect(Rectangle r, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            int d = radius * 2;
            if (d <= 0 || d > r.Width || d > r.Height)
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

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
