using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Widgets
{
    /// <summary>
    /// A label whose text is drawn as an outlined shape: filled with ForeColor and stroked with
    /// StrokeColor.
    /// </summary>
    public class StrokeLabel : Label
    {
        private Color strokeColor = Color.White;
        private float strokeWidth = 3f;

        public StrokeLabel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public Color StrokeColor
        {
            get { return strokeColor; }
            set { strokeColor = value; Invalidate(); }
        }

        [DefaultValue(3f)]
        public float StrokeWidth
        {
            get { return strokeWidth; }
            set { strokeWidth = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (string.IsNullOrEmpty(Text))
                return;

            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath path = new GraphicsPath())
            using (StringFormat format = new StringFormat())
            {
                float emSize = g.DpiY * Font.SizeInPoints / 72f;
                path.AddString(Text, Font.FontFamily, (int)Font.Style, emSize, new Point(Padding.Left, Padding.Top), format);
                if (strokeWidth > 0)
                {
                    using (Pen pen = new Pen(strokeColor, strokeWidth) { LineJoin = LineJoin.Round })
                        g.DrawPath(pen, path);
                }
                using (Brush brush = new SolidBrush(ForeColor))
                    g.FillPath(brush, path);
            }
        }
    }
}
