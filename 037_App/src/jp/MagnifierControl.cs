using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GalroNix.Windows.Forms;

namespace jp
{
    /// <summary>
    /// The colour picker's magnifier: shows the screen around the mouse pointer enlarged lqe times,
    /// refreshed lpx times a second by the timer lqh, with the pixel grid (lqf) and the cross-hair
    /// on the pointer's pixel (lqg), and tells the colour under the pointer (lqi) to the callbacks
    /// given to fav. Pressing the mouse on it opens the palette lqb over the whole screen, where a
    /// click picks the colour under the pointer.
    /// </summary>
    internal class MagnifierControl : UserControl
    {
        public delegate void VisibilityCallback(object sender);

        public delegate void MagnifierColorCallback(MagnifierControl sender);

        internal readonly Timer lqh = new Timer();
        internal readonly MagnifierPalette lqb;

        /// <summary>
        /// The palette's title.
        /// </summary>
        internal string lqa;

        /// <summary>
        /// The hint the palette shows over its magnifier box.
        /// </summary>
        internal string lqj;

        internal bool lqf;
        internal bool lqg;
        internal int lqe = 10;
        internal Color lqi;

        private MagnifierColorCallback colorChanged;
        private int framesPerSecond;

        public MagnifierControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            lpx = 10;
            lqh.Tick += (sender, e) => Sample(Cursor.Position);
            lqb = new MagnifierPalette(this);
        }

        /// <summary>
        /// How many times a second the magnifier is refreshed.
        /// </summary>
        internal int lpx
        {
            get { return framesPerSecond; }
            set
            {
                framesPerSecond = value;
                lqh.Interval = 1000 / value;
            }
        }

        internal void fav(MagnifierColorCallback callback)
        {
            colorChanged += callback;
        }

        /// <summary>
        /// Reads the colour at the point on the screen and repaints the magnifier.
        /// </summary>
        internal void Sample(Point screenPoint)
        {
            Color color = lqb.Visible ? lqb.lpo.GetColor(screenPoint) : ScreenColor(screenPoint);
            Invalidate();
            if (color == lqi) return;
            lqi = color;
            if (colorChanged != null) colorChanged(this);
        }

        private static Color ScreenColor(Point screenPoint)
        {
            using (Bitmap pixel = ScreenUtils.CaptureScreen(new Rectangle(screenPoint, new Size(1, 1))))
            {
                return pixel.GetPixel(0, 0);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                lqb.Open();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Size zoomSize = new Size(Math.Max(1, ClientSize.Width / lqe), Math.Max(1, ClientSize.Height / lqe));
            Point pointer = Cursor.Position;
            Rectangle source = new Rectangle(pointer.X - zoomSize.Width / 2, pointer.Y - zoomSize.Height / 2, zoomSize.Width, zoomSize.Height);
            using (Bitmap area = lqb.Visible ? lqb.lpo.Crop(source) : ScreenUtils.CaptureScreen(source))
            {
                PaintZoomed(e.Graphics, area, ClientRectangle, new Point(zoomSize.Width / 2, zoomSize.Height / 2), lqe, lqf, lqg);
            }
        }

        /// <summary>
        /// Draws the area enlarged into the bounds, with the grid between its pixels and the
        /// cross-hair around the pixel at the marked point, as asked.
        /// </summary>
        internal static void PaintZoomed(Graphics graphics, Bitmap area, Rectangle bounds, Point marked, int zoom, bool grid, bool crossHair)
        {
            graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
            graphics.PixelOffsetMode = PixelOffsetMode.Half;
            graphics.DrawImage(area, new Rectangle(bounds.X, bounds.Y, area.Width * zoom, area.Height * zoom));
            if (grid)
            {
                for (int x = bounds.X; x < bounds.Right; x += zoom)
                    graphics.DrawLine(Pens.DimGray, x, bounds.Top, x, bounds.Bottom);
                for (int y = bounds.Y; y < bounds.Bottom; y += zoom)
                    graphics.DrawLine(Pens.DimGray, bounds.Left, y, bounds.Right, y);
            }
            if (crossHair)
            {
                graphics.DrawRectangle(Pens.Red, bounds.X + marked.X * zoom, bounds.Y + marked.Y * zoom, zoom, zoom);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                lqh.Dispose();
                lqb.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
