/*
 * Shows a modal wait dialog and reports whether the user aborted it. Wait shows it modally over
 * the active form and returns false only for an Abort result. CloseOK may be called from other
 * code: it sets isOK and queues DoCloseOK, which closes with an OK result. OnFormClosing lets OK
 * closes through, asks for confirmation on other closes when AllowCancel is true, and sets the
 * taskbar state for each outcome. When AllowCancel is false, CreateParams disables the close box.
 */
using System;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Widgets.Properties;
using GalroNix.Windows.Forms.Widgets;

namespace GalroNix.Windows.Forms.Widgets
{
    /// <summary>
    /// Process wait form.
    /// </summary>
    public partial class WaitForm2 : HeaderForm, IWaiter
    {
        /// <summary>
        /// close button = no
        /// </summary>
        private const int CP_NOCLOSE_BUTTON = 0x200;

        /// <summary>
        /// ctor
        /// </summary>
        public WaitForm2()
            : this(true)
        {

        }

        /// <summary>
        /// default = true.
        /// </summary>
        public bool AllowCancel = true;

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="allowCancel"></param>
        public WaitForm2(bool allowCancel)
        {
            // This is assigned before the window handle is created, so CreateParams sees it.
            this.AllowCancel = allowCancel;
            InitializeComponent();
            // The Cancel button is hidden whatever allowCancel is, so cancelling is done by
            // closing the window.
            this.buttonCancel.Visible = false;
        }

        /// <summary>
        /// close = ok
        /// </summary>
        private bool isOK;

        /// <summary>
        /// set processing state.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            ProcessStateUtils.SetTaskbarState(Windows.ProcessState.Processing, this);
        }

        /// <summary>
        /// For no close button
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                if (!this.AllowCancel)
                {
                    // 0x200 is the CS_NOCLOSE window class style, which greys out the close box.
                    cp.ClassStyle |= CP_NOCLOSE_BUTTON;
                }
                return cp;
            }
        }

        /// <summary>
        /// confirm close.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // A minimized form is restored, and TopMost is toggled, to bring it to the front
            // before any confirmation prompt.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
                this.TopMost = true;
                this.TopMost = false;
            }

            // OK closes come from DoCloseOK and skip the prompt.
            if (this.DialogResult == DialogResult.OK)
            {
                ProcessStateUtils.SetTaskbarState(Windows.ProcessState.Successs, this);
                return;
            }

            // With AllowCancel false, a non-OK close goes ahead without a prompt or a taskbar
            // change.
            if (this.AllowCancel)
            {
                // The answer is taken before isOK is checked. If CloseOK ran while the prompt was
                // open, the form closes as OK whatever the user answered.
                var confirm = MessageService.Confirm(Resources.DoYouReallyWantToAbortIt);
                if (this.isOK)
                {
                    ProcessStateUtils.SetTaskbarState(Windows.ProcessState.Successs, this);
                    DoCloseOK();
                }
                else if (!confirm)
                {
                    // The form stays open and the taskbar keeps its processing state.
                    e.Cancel = true;
                }
                else
                {
                    // An Abort result makes Wait return false.
                    DialogResult = DialogResult.Abort;
                    ProcessStateUtils.SetTaskbarState(Windows.ProcessState.Error, this);
                }
            }
        }

        /// <summary>
        /// cancel
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Abort;
            Close();
        }

        /// <summary>
        /// close this with a ok.
        /// </summary>
        public void CloseOK()
        {
            // isOK is set before the close is queued, so a closing that is already prompting sees
            // it.
            this.isOK = true;
            UIDispatchService.BeginInvoke(() =>
            {
                // If the form is no longer valid or visible, nothing closes, but isOK stays true.
                if (this.IsValid() && this.Visible)
                {
                    DoCloseOK();
                }
            }, this);
        }

        /// <summary>
        /// close ok
        /// </summary>
        private void DoCloseOK()
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// wait the user to cancel.
        /// </summary>
        public bool Wait()
        {
            // The dialog is shown on the active form's thread, with that form as its owner, and
            // the caller blocks until it closes. Any result except Abort, such as OK or Cancel,
            // counts as success.
            if (Form.ActiveForm.IsValid())
            {
                var result = false;
                Form.ActiveForm.Invoke(new Action(() =>
                {
                    result = (this.ShowDialog(Form.ActiveForm) != DialogResult.Abort);
                }));
                return result;
            }
            else
            {
                return (this.ShowDialog(Form.ActiveForm) != DialogResult.Abort);
            }
        }
    }
}
