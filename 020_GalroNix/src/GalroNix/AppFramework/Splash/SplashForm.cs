using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.AppFramework.Splash
{
    /// <summary>
    /// The splash window: the splash image, borderless and centred, with a footer line on it. It runs
    /// on the splash thread; CloseSplash may come from any thread, even before the window exists.
    /// </summary>
    public class SplashForm : Form, ISplashService
    {
        volatile bool closeRequested;

        public SplashForm(Image image)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            BackgroundImage = image;
            ClientSize = image.Size;
            DoubleBuffered = true;
        }

        public string Foot { get; set; }

        public void CloseSplash()
        {
            closeRequested = true;
            if (IsHandleCreated)
            {
                BeginInvoke(new Action(Close));
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (closeRequested)
            {
                Close();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!string.IsNullOrEmpty(Foot))
            {
                Rectangle footer = new Rectangle(8, ClientSize.Height - 24, ClientSize.Width - 16, 20);
                TextRenderer.DrawText(e.Graphics, Foot, Font, footer, Color.White, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
        }
    }
}
