using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A borderless, see-through window that shows one bitmap at a given opacity (0-255).
    /// </summary>
    public class AlphaVisualForm : Form
    {
        private Bitmap bitmap;

        public AlphaVisualForm()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        public void SetBitmap(Bitmap image, int opacity)
        {
            if (bitmap != null)
                bitmap.Dispose();
            bitmap = new Bitmap(image);
            this.Size = bitmap.Size;
            this.Opacity = opacity / 255.0;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (bitmap != null)
                e.Graphics.DrawImageUnscaled(bitmap, 0, 0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && bitmap != null)
            {
                bitmap.Dispose();
                bitmap = null;
            }
            base.Dispose(disposing);
        }
    }
}
