using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A busy indicator: spokes around a centre, the brightest one moving round while Active.
    /// </summary>
    public class LoadingCircle : Control
    {
        public enum StylePresets
        {
            MacOSX,
            Custom
        }

        private readonly Timer timer;
        private int progress;
        private Color color = Color.DarkGray;
        private int innerCircleRadius = 8;
        private int outerCircleRadius = 10;
        private int numberSpoke = 10;
        private int spokeThickness = 4;
        private StylePresets stylePreset = StylePresets.Custom;
        private bool? autoActive;
        private Image centerImage;

        public LoadingCircle()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            timer = new Timer();
            timer.Interval = 80;
            timer.Tick += new EventHandler(timer_Tick);
        }

        [DefaultValue(false)]
        public bool Active
        {
            get { return timer.Enabled; }
            set
            {
                if (timer.Enabled == value)
                    return;
                timer.Enabled = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Spin whenever the circle is visible.
        /// </summary>
        public bool AutoActive
        {
            get { return autoActive ?? AutoActiveDefaultValue; }
            set { autoActive = value; }
        }

        protected virtual bool AutoActiveDefaultValue
        {
            get { return false; }
        }

        /// <summary>
        /// Stop spinning when the circle is taken off its parent.
        /// </summary>
        [DefaultValue(false)]
        public bool ShouldStopOnRemoveFromParent { get; set; }

        public Color Color
        {
            get { return color; }
            set { color = value; Invalidate(); }
        }

        public virtual bool ShouldSerializeColor()
        {
            return color != Color.DarkGray;
        }

        /// <summary>
        /// An image drawn in the middle of the circle.
        /// </summary>
        [DefaultValue(null)]
        public Image CenterImage
        {
            get { return centerImage; }
            set { centerImage = value; Invalidate(); }
        }

        [DefaultValue(8)]
        public int InnerCircleRadius
        {
            get { return innerCircleRadius; }
            set { innerCircleRadius = value; Invalidate(); }
        }

        [DefaultValue(10)]
        public int OuterCircleRadius
        {
            get { return outerCircleRadius; }
            set { outerCircleRadius = value; Invalidate(); }
        }

        [DefaultValue(10)]
        public int NumberSpoke
        {
            get { return numberSpoke; }
            set { numberSpoke = Math.Max(1, value); Invalidate(); }
        }

        [DefaultValue(4)]
        public int SpokeThickness
        {
            get { return spokeThickness; }
            set { spokeThickness = Math.Max(1, value); Invalidate(); }
        }

        /// <summary>
        /// Milliseconds between two steps of the turn.
        /// </summary>
        [DefaultValue(80)]
        public int RotationSpeed
        {
            get { return timer.Interval; }
            set { if (value > 0) timer.Interval = value; }
        }

        [DefaultValue(StylePresets.Custom)]
        public StylePresets StylePreset
        {
            get { return stylePreset; }
            set
            {
                stylePreset = value;
                switch (value)
                {
                    case StylePresets.MacOSX:
                        SetShape(12, 2, 5, 11);
                        break;
                }
            }
        }

        void SetShape(int spokes, int thickness, int inner, int outer)
        {
            numberSpoke = spokes;
            spokeThickness = thickness;
            innerCircleRadius = inner;
            outerCircleRadius = outer;
            Invalidate();
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            int side = (outerCircleRadius + spokeThickness) * 2 + 2;
            return new Size(side, side);
        }

        void timer_Tick(object sender, EventArgs e)
        {
            progress = (progress + 1) % numberSpoke;
            Invalidate();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (AutoActive)
                Active = Visible;
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent == null && ShouldStopOnRemoveFromParent)
                Active = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            PointF center = new PointF(Width / 2f, Height / 2f);

            for (int i = 0; i < numberSpoke; i++)
            {
                // The spoke at the current step is drawn in the full colour; the ones behind it
                // fade out.
                int distance = (progress - i + numberSpoke) % numberSpoke;
                int alpha = Active ? 255 - distance * 200 / numberSpoke : 80;
                double angle = 2 * Math.PI * i / numberSpoke;
                float cos = (float)Math.Cos(angle), sin = (float)Math.Sin(angle);
                using (Pen pen = new Pen(Color.FromArgb(Math.Max(0, Math.Min(255, alpha)), color), spokeThickness))
                {
                    pen.StartCap = LineCap.Round;
                    pen.EndCap = LineCap.Round;
                    g.DrawLine(pen, center.X + innerCircleRadius * cos, center.Y + innerCircleRadius * sin,
                        center.X + outerCircleRadius * cos, center.Y + outerCircleRadius * sin);
                }
            }

            if (centerImage != null)
            {
                g.DrawImage(centerImage, center.X - centerImage.Width / 2f, center.Y - centerImage.Height / 2f, centerImage.Width, centerImage.Height);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
