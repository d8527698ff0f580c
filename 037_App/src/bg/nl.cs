using System;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.WePaint;

namespace bg
{
    /// <summary>
    /// The canvas-size anchor chooser: a 3 by 3 grid of cells, the chosen one filled.
    /// </summary>
    internal class nl : Control
    {
        private AnchorEdge anchor = AnchorEdge.TopLeft;
        private EventHandler anchorChanged;

        public nl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        /// <summary>
        /// The chosen anchor.
        /// </summary>
        public AnchorEdge lot
        {
            get { return this.anchor; }
            set
            {
                if (this.anchor == value)
                {
                    return;
                }
                this.anchor = value;
                Invalidate();
                if (this.anchorChanged != null)
                {
                    this.anchorChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Adds a handler for changes of the anchor.
        /// </summary>
        public void ﯙ(EventHandler handler)
        {
            this.anchorChanged += handler;
        }

        private Rectangle GetCell(int index)
        {
            int width = ClientSize.Width / 3, height = ClientSize.Height / 3;
            return new Rectangle((index % 3) * width, (index / 3) * height, width - 1, height - 1);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < 9; ++i)
            {
                Rectangle cell = GetCell(i);
                e.Graphics.FillRectangle(i == (int)this.anchor ? SystemBrushes.Highlight : SystemBrushes.Window, cell);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, cell);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            for (int i = 0; i < 9; ++i)
            {
                if (GetCell(i).Contains(e.Location))
                {
                    lot = (AnchorEdge)i;
                }
            }
        }
    }
}
