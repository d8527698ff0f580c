using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A borderless window laid over a control with a picture of it, so the control can change
    /// underneath unseen; Fade takes the curtain away.
    /// </summary>
    public class CurtainForm : Form
    {
        Bitmap snapshot;

        public CurtainForm()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.AutoDestroy = true;
            this.AnimationDuration = 200;
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// Closes the curtain after fading when true; when false it is only hidden and can be shown
        /// again.
        /// </summary>
        public bool AutoDestroy { get; set; }

        /// <summary>
        /// Length of the fade in milliseconds.
        /// </summary>
        public int AnimationDuration { get; set; }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        public void Show(Control control)
        {
            Rectangle bounds = control.RectangleToScreen(control.ClientRectangle);

            if (snapshot != null)
                snapshot.Dispose();
            snapshot = new Bitmap(Math.Max(1, bounds.Width), Math.Max(1, bounds.Height));
            control.DrawToBitmap(snapshot, new Rectangle(Point.Empty, snapshot.Size));

            this.Bounds = bounds;
            this.Opacity = 1;
            Form owner = control.FindForm();
            if (owner != null && owner != this.Owner)
                this.Owner = owner;
            this.Show();
            this.Update();
        }

        public void Fade()
        {
            if (!this.Visible)
                return;

            const int steps = 10;
            int delay = Math.Max(1, AnimationDuration / steps);
            for (int i = steps - 1; i >= 0; i--)
            {
                this.Opacity = (double)i / steps;
                this.Update();
                System.Threading.Thread.Sleep(delay);
            }

            if (AutoDestroy)
                this.Close();
            else
                this.Hide();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (snapshot != null)
                e.Graphics.DrawImageUnscaled(snapshot, 0, 0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && snapshot != null)
            {
                snapshot.Dispose();
                snapshot = null;
            }
            base.Dispose(disposing);
        }
    }
}
