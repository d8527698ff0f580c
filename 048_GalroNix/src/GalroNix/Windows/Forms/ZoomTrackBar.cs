using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A small slider for a zoom percentage: a line with a thumb that can be dragged or clicked to.
    /// With UseCustomRender the thumb is drawn with the Button colours.
    /// </summary>
    [DefaultEvent("ValueChanged")]
    public class ZoomTrackBar : Control, IIntValueControl
    {
        private int value = 50;
        private int minimum = 0;
        private int maximum = 100;
        private bool hot;
        private bool dragging;

        public ZoomTrackBar()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            this.Size = new Size(120, 20);
        }

        [DefaultValue(0)]
        public int Minimum
        {
            get { return minimum; }
            set { minimum = value; Value = Math.Max(this.value, value); Invalidate(); }
        }

        [DefaultValue(100)]
        public int Maximum
        {
            get { return maximum; }
            set { maximum = value; Value = Math.Min(this.value, value); Invalidate(); }
        }

        [DefaultValue(50)]
        [Bindable(true)]
        public int Value
        {
            get { return value; }
            set
            {
                value = Math.Max(minimum, Math.Min(maximum, value));
                if (this.value == value)
                    return;
                this.value = value;
                Invalidate();
                if (ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }

        public event EventHandler ValueChanged;

        [DefaultValue(false)]
        public bool UseCustomRender { get; set; }

        public Color ButtonBackNorth { get; set; }
        public Color ButtonBackSouth { get; set; }
        public Color ButtonBackHot { get; set; }
        public Color ButtonBorder { get; set; }

        public override Size GetPreferredSize(Size proposedSize)
        {
            return new Size(120, 20);
        }

        const int ThumbWidth = 8;

        Rectangle TrackBounds
        {
            get { return new Rectangle(ThumbWidth / 2, Height / 2 - 1, Math.Max(1, Width - ThumbWidth), 2); }
        }

        Rectangle ThumbBounds
        {
            get
            {
                Rectangle track = TrackBounds;
                int range = Math.Max(1, maximum - minimum);
                int x = track.X + (int)((long)track.Width * (value - minimum) / range) - ThumbWidth / 2;
                return new Rectangle(x, 2, ThumbWidth, Math.Max(1, Height - 4));
            }
        }

        void SetValueFromX(int x)
        {
            Rectangle track = TrackBounds;
            Value = minimum + (int)Math.Round((double)(x - track.X) * (maximum - minimum) / track.Width);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            dragging = true;
            SetValueFromX(e.X);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging)
                SetValueFromX(e.X);
            bool overThumb = ThumbBounds.Contains(e.Location);
            if (overThumb != hot)
            {
                hot = overThumb;
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragging = false;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hot = false;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            using (Brush track = new SolidBrush(SystemColors.ControlDark))
                g.FillRectangle(track, TrackBounds);

            Rectangle thumb = ThumbBounds;
            if (UseCustomRender)
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                Color north = hot ? ButtonBackHot : ButtonBackNorth;
                using (Brush brush = new LinearGradientBrush(thumb, north, ButtonBackSouth, LinearGradientMode.Vertical))
                    g.FillRectangle(brush, thumb);
                using (Pen pen = new Pen(ButtonBorder))
                    g.DrawRectangle(pen, thumb.X, thumb.Y, thumb.Width - 1, thumb.Height - 1);
            }
            else
            {
                ControlPaint.DrawButton(g, thumb, hot ? ButtonState.Pushed : ButtonState.Normal);
            }
        }
    }
}
