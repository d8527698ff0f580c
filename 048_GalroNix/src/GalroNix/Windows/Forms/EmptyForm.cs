/*
 * Turns a form into a hidden helper window: on load it shrinks to one pixel, drops its border,
 * icon and taskbar entry and moves far off screen, while its creation parameters pass through
 * NoAltTab and NoActivate.
 */
namespace GalroNix.Windows.Forms {
    using System;
    using System.Windows.Forms;

    public class EmptyForm : Form {
        public EmptyForm() {}

        public static void MakeEmpty(Form form) {
            form.Size            = new System.Drawing.Size(1, 1);
            form.FormBorderStyle = FormBorderStyle.None;
            // The manual start position is needed so the Top value below is kept rather than
            // replaced by a default location when the form is shown.
            form.StartPosition   = FormStartPosition.Manual;
            form.Top             = -100000;
            form.ShowInTaskbar   = false;
            form.Icon            = null;
            form.ShowIcon        = false; // removes icon
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            // Runs after base.OnLoad, so Load handlers still see the normal size; the change is
            // skipped in the designer.
            if (! DesignMode)
                MakeEmpty();
        }

        public void MakeEmpty() { MakeEmpty(this); }

        protected override CreateParams CreateParams {
            get {
                CreateParams createParams = base.CreateParams;
                return createParams.NoAltTab().NoActivate();
            }
        }
    }
}
