using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GalroNix.Windows.Visual;

namespace GalroNix.Windows.Forms
{
    public enum ScrollBarOrientation
    {
        Vertical,
        Horizontal
    }

    /// <summary>
    /// Holds the skin every ScrollBarEx paints with.
    /// </summary>
    public static class ScrollBarExRenderer
    {
        private static ScrollBarSkin skin;

        public static ScrollBarSkin Skin
        {
            get { return skin ?? ScrollBarSkin.Blue; }
        }

        public static void SetSkin(ScrollBarSkin newSkin)
        {
            skin = newSkin;
        }

        public static void SetToBlueStyle()
        {
            skin = ScrollBarSkin.Blue;
        }
    }

    /// <summary>
    /// A skinned scroll bar with the value rules of the Windows one: Value runs from Minimum to
    /// Maximum - LargeChange + 1; arrows move by SmallChange, clicks on the track by LargeChange.
    /// </summary>
    [DefaultEvent("ValueChanged")]
    public class ScrollBarEx : Control, IScrollBar
    {
        private enum Part { None, ArrowBack, ArrowForward, TrackBack, TrackForward, Thumb }

        private int minimum;
        private int maximum = 100;
        private int value;
        private int smallChange = 1;
        private int largeChange = 10;
        private Part hotPart;
        private Part pressedPart;
        private int dragOffset;
        private readonly Timer repeatTimer = new Timer();

        public ScrollBarEx()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
            repeatTimer.Interval = 80;
            repeatTimer.Tick += (s, e) => Step(pressedPart);
        }

        [DefaultValue(ScrollBarOrientation.Vertical)]
        public ScrollBarOrientation Orientation { get; set; }

        public Color BorderColor { get; set; }

        /// <summary>
        /// The bar itself, for IScrollBar users that host it in a layout.
        /// </summary>
        [Browsable(false)]
        public Control Control
        {
            get { return this; }
        }

        [DefaultValue(0)]
        public int Minimum
        {
            get { return minimum; }
            set
            {
                minimum = value;
                if (maximum < minimum) maximum = minimum;
                if (this.value < minimum) Value = minimum;
                Invalidate();
            }
        }

        [DefaultValue(100)]
        public int Maximum
        {
            get { return maximum; }
            set
            {
                maximum = value;
                if (minimum > maximum) minimum = maximum;
                if (this.value > maximum) Value = maximum;
                Invalidate();
            }
        }

        [DefaultValue(1)]
        public int SmallChange
        {
            get { return smallChange; }
            set
            {
                if (value < 0) throw new ArgumentOutOfRangeException("SmallChange");
                smallChange = value;
            }
        }

        [DefaultValue(10)]
        public int LargeChange
        {
            get { return largeChange; }
            set
            {
                if (value < 0) throw new ArgumentOutOfRangeException("LargeChange");
                largeChange = value;
                Invalidate();
            }
        }

        [DefaultValue(0)]
        [Bindable(true)]
        public int Value
        {
            get { return value; }
            set
            {
                if (value < minimum || value > maximum)
                    throw new ArgumentOutOfRangeException("Value");
                if (this.value == value)
                    return;
                this.value = value;
                Invalidate();
                OnValueChanged(EventArgs.Empty);
            }
        }

        public event EventHandler ValueChanged;

        public event ScrollEventHandler Scroll;

        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        bool Vertical
        {
            get { return Orientation == ScrollBarOrientation.Vertical; }
        }

        int Length
        {
            get { return Vertical ? Height : Width; }
        }

        int Thickness
        {
            get { return Vertical ? Width : Height; }
        }

        int ArrowLength
        {
            get { return Math.Min(Thickness, Length / 2); }
        }

        int HighestValue
        {
            get { return Math.Max(minimum, maximum - Math.Max(largeChange, 1) + 1); }
        }

        int TrackLength
        {
            get { return Math.Max(0, Length - 2 * ArrowLength); }
        }

        int ThumbLength
        {
            get
            {
                int range = maximum - minimum + 1;
                if (range <= 0 || largeChange >= range)
                    return TrackLength;
                return Math.Min(TrackLength, Math.Max(8, (int)((long)TrackLength * largeChange / range)));
            }
        }

        int ThumbStart
        {
            get
            {
                int span = HighestValue - minimum;
                int free = TrackLength - ThumbLength;
                if (span <= 0 || free <= 0)
                    return ArrowLength;
                return ArrowLength + (int)((long)free * (Math.Min(value, HighestValue) - minimum) / span);
            }
        }

        Rectangle Along(int start, int length)
        {
            return Vertical ? new Rectangle(0, start, Width, length) : new Rectangle(start, 0, length, Height);
        }

        Part HitTest(Point p)
        {
            int pos = Vertical ? p.Y : p.X;
            if (pos < ArrowLength) return Part.ArrowBack;
            if (pos >= Length - ArrowLength) return Part.ArrowForward;
            if (pos < ThumbStart) return Part.TrackBack;
            if (pos < ThumbStart + ThumbLength) return Part.Thumb;
            return Part.TrackForward;
        }

        void Step(Part part)
        {
            int newValue = value;
            ScrollEventType type;
            switch (part)
            {
                case Part.ArrowBack: newValue -= smallChange; type = ScrollEventType.SmallDecrement; break;
                case Part.ArrowForward: newValue += smallChange; type = ScrollEventType.SmallIncrement; break;
                case Part.TrackBack: newValue -= largeChange; type = ScrollEventType.LargeDecrement; break;
                case Part.TrackForward: newValue += largeChange; type = ScrollEventType.LargeIncrement; break;
                default: return;
            }
            ScrollTo(newValue, type);
        }

        void ScrollTo(int newValue, ScrollEventType type)
        {
            newValue = Math.Max(minimum, Math.Min(HighestValue, newValue));
            int oldValue = value;
            Value = newValue;
            if (Scroll != null)
                Scroll(this, new ScrollEventArgs(type, oldValue, value, Vertical ? ScrollOrientation.VerticalScroll : ScrollOrientation.HorizontalScroll));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;
            pressedPart = HitTest(e.Location);
            if (pressedPart == Part.Thumb)
            {
                dragOffset = (Vertical ? e.Y : e.X) - ThumbStart;
            }
            else
            {
                Step(pressedPart);
                repeatTimer.Start();
            }
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (pressedPart == Part.Thumb)
            {
                int free = TrackLength - ThumbLength;
                if (free > 0)
                {
                    int pos = (Vertical ? e.Y : e.X) - dragOffset - ArrowLength;
                    ScrollTo(minimum + (int)((long)pos * (HighestValue - minimum) / free), ScrollEventType.ThumbTrack);
                }
                return;
            }
            Part part = HitTest(e.Location);
            if (part != hotPart)
            {
                hotPart = part;
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            repeatTimer.Stop();
            if (pressedPart == Part.Thumb && Scroll != null)
                Scroll(this, new ScrollEventArgs(ScrollEventType.EndScroll, value, value, Vertical ? ScrollOrientation.VerticalScroll : ScrollOrientation.HorizontalScroll));
            pressedPart = Part.None;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hotPart = Part.None;
            Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            ScrollTo(value - Math.Sign(e.Delta) * Math.Max(smallChange, 1) * 3, e.Delta > 0 ? ScrollEventType.SmallDecrement : ScrollEventType.SmallIncrement);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            ScrollBarSkin skin = ScrollBarExRenderer.Skin;
            Graphics g = e.Graphics;
            Rectangle all = ClientRectangle;

            if (Vertical)
                skin.bvVisual.Paint(g, all);
            else
                skin.bhVisual.Paint(g, all);

            PaintArrow(g, skin, Along(0, ArrowLength), Part.ArrowBack);
            PaintArrow(g, skin, Along(Length - ArrowLength, ArrowLength), Part.ArrowForward);

            if (Enabled && ThumbLength < TrackLength)
            {
                Rectangle thumb = Along(ThumbStart, ThumbLength);
                Part state = pressedPart == Part.Thumb ? Part.Thumb : hotPart == Part.Thumb ? Part.TrackBack : Part.None;
                IVisual visual;
                if (Vertical)
                    visual = state == Part.Thumb ? skin.thumbVerticalPressedVisual
                        : state == Part.TrackBack ? skin.thumbVerticalHotVisual : (IVisual)skin.thumbVerticalNormalVisual;
                else
                    visual = state == Part.Thumb ? skin.thumbHorizontalPressedVisual
                        : state == Part.TrackBack ? skin.thumbHorizontalHotVisual : (IVisual)skin.thumbHorizontalNormalVisual;
                visual.Paint(g, thumb);
            }

            if (!BorderColor.IsEmpty)
            {
                using (Pen pen = new Pen(BorderColor))
                    g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }

        void PaintArrow(Graphics g, ScrollBarSkin skin, Rectangle bounds, Part part)
        {
            if (bounds.Width <= 0 || bounds.Height <= 0)
                return;
            int row = pressedPart == part ? 2 : hotPart == part ? 1 : 0;
            Color glyph = Enabled ? skin.arrowColors[row, 0] : SystemColors.GrayText;
            if (row > 0)
            {
                Rectangle inner = bounds;
                inner.Inflate(-1, -1);
                using (Brush brush = new LinearGradientBrush(bounds, skin.arrowColors[row, 1], skin.arrowColors[row, 2], Vertical ? LinearGradientMode.Horizontal : LinearGradientMode.Vertical))
                    g.FillRectangle(brush, inner);
                using (Pen pen = new Pen(skin.arrowBorderColors[row]))
                    g.DrawRectangle(pen, inner.X, inner.Y, inner.Width - 1, inner.Height - 1);
            }

            int cx = bounds.X + bounds.Width / 2, cy = bounds.Y + bounds.Height / 2, s = 3;
            Point[] points;
            bool back = part == Part.ArrowBack;
            if (Vertical)
                points = back ? new[] { new Point(cx - s, cy + 1), new Point(cx + s + 1, cy + 1), new Point(cx, cy - s + 1) }
                              : new[] { new Point(cx - s, cy - 1), new Point(cx + s + 1, cy - 1), new Point(cx, cy + s - 1) };
            else
                points = back ? new[] { new Point(cx + 1, cy - s), new Point(cx + 1, cy + s + 1), new Point(cx - s + 1, cy) }
                              : new[] { new Point(cx - 1, cy - s), new Point(cx - 1, cy + s + 1), new Point(cx + s - 1, cy) };
            using (Brush brush = new SolidBrush(glyph))
                g.FillPolygon(brush, points);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                repeatTimer.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// 垂直滚动条。
    /// </summary>
    public class VScrollBar : ScrollBarEx
    {
        public VScrollBar()
        {
            this.Orientation = ScrollBarOrientation.Vertical;
            this.Width = 19;
            this.Height = 200;
        }
    }
}
