using System;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.Forms;
using Magnifier;

namespace jp
{
    /// <summary>
    /// The palette's surface: the screen's picture with the magnifier box laid out by the
    /// MagnifierLayoutManager. It calls back the owner to hide when the palette opens (fbe) and to
    /// show again once a colour is picked (fbg).
    /// </summary>
    internal class MagnifierSurface : Control
    {
        private readonly MagnifierControl magnifier;
        private Bitmap screen;
        private Rectangle screenBounds;
        private MagnifierLayoutManager layout;
        private MagnifierControl.VisibilityCallback hide;
        private MagnifierControl.VisibilityCallback show;

        public MagnifierSurface(MagnifierControl magnifier)
        {
            this.magnifier = magnifier;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            Cursor = Cursors.Cross;
        }

        internal void fbe(MagnifierControl.VisibilityCallback callback)
        {
            hide += callback;
        }

        internal void fbg(MagnifierControl.VisibilityCallback callback)
        {
            show += callback;
        }

        internal void RaiseHide()
        {
            if (hide != null) hide(this);
        }

        internal void RaiseShow()
        {
            if (show != null) show(this);
        }

        internal void TakeScreen(Rectangle bounds)
        {
            if (screen != null) screen.Dispose();
            screenBounds = bounds;
            screen = ScreenUtils.CaptureScreen(bounds);
            layout = new MagnifierLayoutManager(magnifier.lqe, Cursor.Position, new Size(160, 160));
        }

        /// <summary>
        /// The colour of the screen's picture at a screen point.
        /// </summary>
        internal Color GetColor(Point screenPoint)
        {
            Point point = Clamp(new Point(screenPoint.X - screenBounds.X, screenPoint.Y - screenBounds.Y));
            return screen.GetPixel(point.X, point.Y);
        }

        /// <summary>
        /// A copy of the part of the screen's picture inside the screen rectangle.
        /// </summary>
        internal Bitmap Crop(Rectangle screenRect)
        {
            Bitmap area = new Bitmap(screenRect.Width, screenRect.Height);
            using (Graphics graphics = Graphics.FromImage(area))
            {
                graphics.DrawImage(screen, new Rectangle(Point.Empty, area.Size),
                    new Rectangle(screenRect.X - screenBounds.X, screenRect.Y - screenBounds.Y, screenRect.Width, screenRect.Height), GraphicsUnit.Pixel);
            }
            return area;
        }

        private Point Clamp(Point point)
        {
            return new Point(Math.Max(0, Math.Min(screen.Width - 1, point.X)), Math.Max(0, Math.Min(screen.Height - 1, point.Y)));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            magnifier.Sample(Cursor.Position);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (screen == null) return;
            e.Graphics.DrawImageUnscaled(screen, 0, 0);

            Rectangle box = new Rectangle(layout.Location, layout.BoxBounds.Size);
            box.Offset(-screenBounds.X, -screenBounds.Y);
            Point origin = layout.ZoomOrigion;
            using (Bitmap area = Crop(new Rectangle(origin, layout.ZoomSize)))
            {
                Point cursor = layout.ZoomCursorLocation;
                MagnifierControl.PaintZoomed(e.Graphics, area, box, cursor, magnifier.lqe, magnifier.lqf, magnifier.lqg);
            }
            e.Graphics.DrawRectangle(Pens.Black, box);
            if (!string.IsNullOrEmpty(magnifier.lqj))
            {
                e.Graphics.DrawString(magnifier.lqj, Font, Brushes.Black, box.Left, box.Bottom + 2);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && screen != null)
            {
                screen.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
