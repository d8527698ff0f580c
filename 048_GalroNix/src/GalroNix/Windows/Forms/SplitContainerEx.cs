using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A split container whose splitter is painted by the control and carries a collapse button:
    /// a click on it folds the first panel away, a second click brings it back.
    /// </summary>
    public class SplitContainerEx : SplitContainer
    {
        /// <summary>
        /// The collapse button in the middle of the splitter.
        /// </summary>
        public class SplitterCollapseButton
        {
            public Rectangle Bounds;
            public bool IsHover;
        }

        private readonly SplitterCollapseButton collapseButton = new SplitterCollapseButton();

        public SplitContainerEx()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        protected virtual Color ButtonHoverColor
        {
            get { return SystemColors.Highlight; }
        }

        protected virtual Color ButtonNormalColor
        {
            get { return SystemColors.ControlDark; }
        }

        bool Horizontal
        {
            get { return Orientation == Orientation.Horizontal; }
        }

        Rectangle GetButtonBounds()
        {
            Rectangle splitter = SplitterRectangle;
            const int length = 40;
            if (Horizontal)
                return new Rectangle(splitter.X + (splitter.Width - length) / 2, splitter.Y, length, splitter.Height);
            return new Rectangle(splitter.X, splitter.Y + (splitter.Height - length) / 2, splitter.Width, length);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle splitter = SplitterRectangle;
            if (splitter.Width <= 0 || splitter.Height <= 0)
                return;

            PaintBackground(e.Graphics, splitter, Horizontal);

            collapseButton.Bounds = GetButtonBounds();
            Rectangle button = collapseButton.Bounds;
            Rectangle topLeft, bottomRight;
            if (Horizontal)
            {
                topLeft = new Rectangle(button.X, button.Y, button.Width / 2, button.Height);
                bottomRight = new Rectangle(topLeft.Right, button.Y, button.Width - topLeft.Width, button.Height);
            }
            else
            {
                topLeft = new Rectangle(button.X, button.Y, button.Width, button.Height / 2);
                bottomRight = new Rectangle(button.X, topLeft.Bottom, button.Width, button.Height - topLeft.Height);
            }
            Color foreColor = collapseButton.IsHover ? ButtonHoverColor : ButtonNormalColor;
            PaintButtonBackground(e.Graphics, topLeft, bottomRight, foreColor, collapseButton);
            PaintButtonArrow(e.Graphics, button, foreColor);
        }

        protected virtual void PaintBackground(Graphics g, Rectangle rect, bool bHorizontal)
        {
            using (Brush brush = new SolidBrush(BackColor))
                g.FillRectangle(brush, rect);
        }

        protected virtual void PaintButtonBackground(Graphics g, Rectangle topLeftRect, Rectangle bottomRightRect, Color foreColor, SplitterCollapseButton item)
        {
            if (!item.IsHover)
                return;
            using (Brush brush = new SolidBrush(Color.FromArgb(60, foreColor)))
                g.FillRectangle(brush, Rectangle.Union(topLeftRect, bottomRightRect));
        }

        void PaintButtonArrow(Graphics g, Rectangle button, Color color)
        {
            // The arrow points where the first panel goes: back to its side when open, out again
            // when collapsed.
            bool back = !Panel1Collapsed;
            int cx = button.X + button.Width / 2, cy = button.Y + button.Height / 2, s = 3;
            Point[] points;
            if (Horizontal)
                points = back ? new[] { new Point(cx - s, cy + 1), new Point(cx + s, cy + 1), new Point(cx, cy - 2) }
                              : new[] { new Point(cx - s, cy - 1), new Point(cx + s, cy - 1), new Point(cx, cy + 2) };
            else
                points = back ? new[] { new Point(cx + 1, cy - s), new Point(cx + 1, cy + s), new Point(cx - 2, cy) }
                              : new[] { new Point(cx - 1, cy - s), new Point(cx - 1, cy + s), new Point(cx + 2, cy) };
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Brush brush = new SolidBrush(color))
                g.FillPolygon(brush, points);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            bool hover = GetButtonBounds().Contains(e.Location);
            if (hover != collapseButton.IsHover)
            {
                collapseButton.IsHover = hover;
                Invalidate(SplitterRectangle);
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (collapseButton.IsHover)
            {
                collapseButton.IsHover = false;
                Invalidate(SplitterRectangle);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button == MouseButtons.Left && GetButtonBounds().Contains(e.Location))
            {
                Panel1Collapsed = !Panel1Collapsed;
                Invalidate();
            }
        }
    }
}
