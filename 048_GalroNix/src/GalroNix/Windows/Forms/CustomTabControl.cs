using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A tab control that paints its own tabs through a style provider, tracks the tab under the
    /// mouse and can show a close button on each tab.
    /// </summary>
    public class CustomTabControl : TabControl
    {
        private TabStyleProvider styleProvider;
        private int activeIndex = -1;

        public CustomTabControl()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            this.styleProvider = new TabStyleChromeProvider(this);
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TabStyleProvider DisplayStyleProvider
        {
            get { return styleProvider; }
            set
            {
                styleProvider = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Index of the tab under the mouse, or -1.
        /// </summary>
        [Browsable(false)]
        public int ActiveIndex
        {
            get { return activeIndex; }
        }

        /// <summary>
        /// The mouse position in client coordinates.
        /// </summary>
        [Browsable(false)]
        public new Point MousePosition
        {
            get { return PointToClient(Control.MousePosition); }
        }

        public event EventHandler<TabControlCancelEventArgs> TabClosing;

        /// <summary>
        /// Whether the tab starts its row: its left edge (top edge for side tabs) is the first.
        /// </summary>
        public bool IsFirstTabInRow(int index)
        {
            if (index <= 0)
                return true;
            Rectangle current = GetTabRect(index);
            Rectangle previous = GetTabRect(index - 1);
            if (Alignment == TabAlignment.Top || Alignment == TabAlignment.Bottom)
                return current.Y != previous.Y;
            return current.X != previous.X;
        }

        /// <summary>
        /// The tab's bounds, joined to the page border so the selected tab meets its page.
        /// </summary>
        public Rectangle GetPageBounds(int index)
        {
            Rectangle pageBounds = TabPages[index].Bounds;
            pageBounds.Inflate(1, 1);
            return pageBounds;
        }

        /// <summary>
        /// The close button of a tab: a small square at the far end of its tab.
        /// </summary>
        public Rectangle GetTabCloserRect(int index)
        {
            Rectangle tab = GetTabRect(index);
            const int size = 10;
            if (Alignment == TabAlignment.Left || Alignment == TabAlignment.Right)
                return new Rectangle(tab.X + (tab.Width - size) / 2, tab.Y + 4, size, size);
            return new Rectangle(tab.Right - size - 6, tab.Y + (tab.Height - size) / 2, size, size);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int index = -1;
            for (int i = 0; i < TabCount; i++)
            {
                if (GetTabRect(i).Contains(e.Location))
                {
                    index = i;
                    break;
                }
            }
            if (index != activeIndex || styleProvider.ShowTabCloser)
            {
                activeIndex = index;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            activeIndex = -1;
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (styleProvider == null || !styleProvider.ShowTabCloser || activeIndex < 0)
                return;
            if (!GetTabCloserRect(activeIndex).Contains(e.Location))
                return;

            TabPage page = TabPages[activeIndex];
            var args = new TabControlCancelEventArgs(page, activeIndex, false, TabControlAction.Deselecting);
            if (TabClosing != null)
                TabClosing(this, args);
            if (!args.Cancel)
                TabPages.Remove(page);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            if (TabCount == 0 || styleProvider == null)
                return;

            if (SelectedIndex >= 0)
            {
                Rectangle pageBounds = GetPageBounds(SelectedIndex);
                using (Pen pen = new Pen(styleProvider.BorderColor))
                    e.Graphics.DrawRectangle(pen, pageBounds.X, pageBounds.Y, pageBounds.Width - 1, pageBounds.Height - 1);
            }

            // The selected tab is drawn last so it lies over the tabs it overlaps.
            for (int i = TabCount - 1; i >= 0; i--)
            {
                if (i != SelectedIndex)
                    styleProvider.PaintTab(i, e.Graphics);
            }
            if (SelectedIndex >= 0)
                styleProvider.PaintTab(SelectedIndex, e.Graphics);
        }
    }

    /// <summary>
    /// Draws the tabs of a CustomTabControl; derived styles give the outline of a tab.
    /// </summary>
    [ToolboxItem(false)]
    public abstract class TabStyleProvider : CustomTabControlAdapter
    {
        protected ContentAlignment _ImageAlign = ContentAlignment.MiddleLeft;
        protected int _Overlap;
        protected int _Radius = 1;
        protected bool _ShowTabCloser;
        protected Color _CloserColorActive = Color.Black;
        protected Color _CloserColor = Color.DarkGray;
        protected Color _BorderColor = SystemColors.ControlDark;
        protected Color _TextColor = SystemColors.ControlText;
        protected Color _TextColorSelected = SystemColors.ControlText;
        protected Color _TextColorDisabled = SystemColors.GrayText;
        private Point padding;

        protected TabStyleProvider(CustomTabControl tabControl)
            : base(tabControl)
        {
            this.Padding = new Point(6, 3);
        }

        public bool ShowTabCloser
        {
            get { return _ShowTabCloser; }
        }

        public Color BorderColor
        {
            get { return _BorderColor; }
        }

        /// <summary>
        /// The room around a tab's text; the close button, when shown, widens it.
        /// </summary>
        public Point Padding
        {
            get { return padding; }
            set
            {
                padding = value;
                this.ControlPadding = _ShowTabCloser ? new Point(value.X + 10, value.Y) : value;
            }
        }

        public abstract void AddTabBorder(GraphicsPath path, Rectangle tabBounds);

        /// <summary>
        /// The tab's rectangle widened by the overlap, so neighbouring tabs run into each other.
        /// </summary>
        protected Rectangle GetTabRect(int index)
        {
            Rectangle tabBounds = CustomTabControl.GetTabRect(index);
            if (Alignment == TabAlignment.Top || Alignment == TabAlignment.Bottom)
            {
                tabBounds.X -= _Overlap / 2;
                tabBounds.Width += _Overlap;
            }
            else
            {
                tabBounds.Y -= _Overlap / 2;
                tabBounds.Height += _Overlap;
            }
            return tabBounds;
        }

        public virtual void PaintTab(int index, Graphics graphics)
        {
            Rectangle tabBounds = GetTabRect(index);
            graphics.SmoothingMode = SmoothingMode.AntiAlias;

            using (GraphicsPath path = new GraphicsPath())
            {
                AddTabBorder(path, tabBounds);
                path.CloseFigure();

                Color fill = IsSelected(index) ? CustomTabControl.TabPages[index].BackColor
                    : IsHot(index) ? ControlPaint.Light(SystemColors.Control) : SystemColors.Control;
                using (Brush brush = new SolidBrush(fill))
                    graphics.FillPath(brush, path);
                using (Pen pen = new Pen(_BorderColor))
                    graphics.DrawPath(pen, path);
            }

            Color textColor = !IsEnabled(index) ? _TextColorDisabled : IsSelected(index) ? _TextColorSelected : _TextColor;
            Rectangle textBounds = CustomTabControl.GetTabRect(index);
            if (_ShowTabCloser)
                textBounds.Width -= 12;
            TextRenderer.DrawText(graphics, CustomTabControl.TabPages[index].Text, CustomTabControl.Font, textBounds, textColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);

            if (_ShowTabCloser)
                DrawTabCloser(index, graphics);
        }

        protected virtual void DrawTabCloser(int index, Graphics graphics)
        {
            TabCloseButtonInfo info = CreateCloseButtonInfo(index);
            using (GraphicsPath closerPath = GetCloserPath(info.Bounds))
            using (Pen pen = new Pen(info.IsHot ? _CloserColorActive : _CloserColor))
                graphics.DrawPath(pen, closerPath);
        }

        /// <summary>
        /// A cross from corner to corner of the closer rectangle.
        /// </summary>
        protected static GraphicsPath GetCloserPath(Rectangle closerRect)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddLine(closerRect.Left + 2, closerRect.Top + 2, closerRect.Right - 2, closerRect.Bottom - 2);
            path.CloseFigure();
            path.AddLine(closerRect.Right - 2, closerRect.Top + 2, closerRect.Left + 2, closerRect.Bottom - 2);
            path.CloseFigure();
            return path;
        }
    }
}
