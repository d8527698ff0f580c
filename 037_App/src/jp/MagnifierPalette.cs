using System;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.Forms;

namespace jp
{
    /// <summary>
    /// The colour picker's palette: a window over the whole screen showing the screen as it was
    /// when it opened, where the magnifier box follows the pointer (kept clear of it by the
    /// MagnifierLayoutManager, so the pointer's own pixel stays in sight) and a click picks the
    /// colour under the pointer.
    /// </summary>
    internal class MagnifierPalette : Form
    {
        internal readonly MagnifierSurface lpo;
        private readonly MagnifierControl magnifier;

        public MagnifierPalette(MagnifierControl magnifier)
        {
            this.magnifier = magnifier;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            lpo = new MagnifierSurface(magnifier) { Dock = DockStyle.Fill };
            lpo.Click += (sender, e) => Close();
            Controls.Add(lpo);
        }

        /// <summary>
        /// Takes the screen's picture and shows the palette over it.
        /// </summary>
        public void Open()
        {
            Text = magnifier.lqa;
            Bounds = Screen.PrimaryScreen.Bounds;
            lpo.TakeScreen(Bounds);
            lpo.RaiseHide();
            Show();
        }

        /// <summary>
        /// The palette is only hidden when closed, so it can be opened again.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            Hide();
            lpo.RaiseShow();
        }
    }
}
