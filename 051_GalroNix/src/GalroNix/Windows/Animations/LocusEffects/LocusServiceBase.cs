using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GalroNix.Windows.Animations.LocusEffects
{
    /// <summary>
    /// Shows an effect that points at a screen rectangle: frames close in on the rectangle (or
    /// pulse around it, for the beacon effects) for a moment, in a window above everything.
    /// </summary>
    public class LocusServiceBase
    {
        private const int Frames = 24;
        private const int FrameInterval = 40;

        /// <summary>
        /// Shows the effect for the screen bounds; the owner's window keeps the effect above it.
        /// </summary>
        public void Show(Rectangle screenBounds, Control owner, string effectId)
        {
            bool pulse = effectId != null && effectId.IndexOf("Shrinking", StringComparison.OrdinalIgnoreCase) < 0;
            EffectWindow window = new EffectWindow(screenBounds, pulse);
            window.Show(owner != null ? owner.FindForm() : null);
        }

        private sealed class EffectWindow : Form
        {
            private const int Margin = 40;
            private readonly Rectangle target;
            private readonly bool pulse;
            private readonly Timer timer = new Timer();
            private int frame;

            public EffectWindow(Rectangle screenBounds, bool pulse)
            {
                this.pulse = pulse;
                FormBorderStyle = FormBorderStyle.None;
                ShowInTaskbar = false;
                TopMost = true;
                StartPosition = FormStartPosition.Manual;
                BackColor = Color.Magenta;
                TransparencyKey = Color.Magenta;
                Bounds = Rectangle.Inflate(screenBounds, Margin, Margin);
                target = new Rectangle(Margin, Margin, screenBounds.Width, screenBounds.Height);
                DoubleBuffered = true;
                timer.Interval = FrameInterval;
                timer.Tick += timer_Tick;
                timer.Start();
            }

            protected override bool ShowWithoutActivation
            {
                get { return true; }
            }

            private void timer_Tick(object sender, EventArgs e)
            {
                if (++frame >= Frames)
                {
                    timer.Stop();
                    Close();
                    return;
                }
                Invalidate();
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                double t = (double)frame / Frames;
                // Shrinking closes in once; the beacons close in three times.
                double phase = pulse ? (t * 3) % 1 : t;
                int inset = (int)(Margin * (1 - phase));
                Rectangle r = Rectangle.Inflate(target, inset, inset);
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                using (Pen pen = new Pen(Color.FromArgb(240, 148, 54), 4))
                    e.Graphics.DrawRectangle(pen, r);
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                    timer.Dispose();
                base.Dispose(disposing);
            }
        }
    }
}
