/*
 * Shows a modal wait dialog that implements IWaiter: Wait shows it and returns false only when it
 * ends with DialogResult.Abort. A worker finishes it through CloseOK, which marks isOK and posts
 * the close to the UI thread. A user close goes through OnFormClosing, which asks for confirmation
 * when AllowCancel is set. Each way of ending sets the matching taskbar process state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using GalroNix.Windows;

namespace GalroNix.Windows.Forms.Widgets
{
    public class WaitForm3 : MetroWaitForm, IWaiter
    {
        private const int CP_NOCLOSE_BUTTON = 0x200;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // WaitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "WaitForm";
            this.Text = "Wait";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// CreateParams is read when the window handle is created, so changing this later does not
        /// change the close button; OnFormClosing reads it on every close.
        /// </summary>
        public bool AllowCancel = true;

        public WaitForm3()
            : this(true) // default allow cancel
        {
        }


        /// <summary>
        /// The field is assigned before InitializeComponent so it is already set when CreateParams
        /// is read.
        /// </summary>
        public WaitForm3(bool allowCancel)
        {
            AllowCancel = allowCancel;

            InitializeComponent();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            ProcessStateUtils.SetTaskbarState(GalroNix.Windows.ProcessState.Processing, this);
        }

        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                CreateParams wndparam = base.CreateParams;
                if (!AllowCancel)
                    wndparam.ClassStyle = wndparam.ClassStyle | CP_NOCLOSE_BUTTON;
                return wndparam;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);



            // A minimised dialog is restored, and toggling TopMost brings it to the front before
            // any confirmation appears.
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;

                TopMost = true;
                TopMost = false;
            }


            // An OK close, such as one from DoCloseOK, never asks.
            if (this.DialogResult == DialogResult.OK)
            {
                ProcessStateUtils.SetTaskbarState(GalroNix.Windows.ProcessState.Successs, this);
                return;
            }

            if (AllowCancel)
            {


                // The question is asked before isOK is checked. If CloseOK was called while the
                // box was open, the dialog closes as OK whatever the answer.
                bool yesToCancel = MessageService.Confirm(Properties.Resources.DoYouReallyWantToAbortIt);
                if (isOK)
                {
                    ProcessStateUtils.SetTaskbarState(GalroNix.Windows.ProcessState.Successs, this);
                    DoCloseOK();
                    return;
                }
                else if (yesToCancel == false)
                {
                    e.Cancel = true;
                    return;
                }

                // A confirmed abort makes Wait return false. With AllowCancel false, a close that
                // is not OK passes with no question and no state change, and Wait then returns
                // true.
                this.DialogResult = System.Windows.Forms.DialogResult.Abort;

                ProcessStateUtils.SetTaskbarState(GalroNix.Windows.ProcessState.Error, this);
            }

        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.Close();
        }


        private bool isOK;

        /// <summary>
        /// Callable from any thread. isOK is set at once so a confirmation already open resolves as
        /// OK. The close itself is posted through UIDispatchService and is skipped if the form is
        /// no longer valid or visible.
        /// </summary>
        public void CloseOK()
        {
            isOK = true;

            GalroNix.Windows.UIDispatchService.BeginInvoke(new Action(() =>
            {
                if (this.IsValid() && this.Visible)
                {
                    this.DoCloseOK();
                }
            }), this);
        }

        private void DoCloseOK()
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// When there is an active form, the dialog is shown on that form's thread through Invoke,
        /// which blocks the caller until the dialog closes, and that form is passed to
        /// ShowDialogEx. Otherwise it is shown on the calling thread.
        /// </summary>
        public bool Wait()
        {
            if (Form.ActiveForm.IsValid())
            {
                bool result = false;
                Form.ActiveForm.Invoke(new Action(() =>
                    {
                        result = (this.ShowDialogEx(Form.ActiveForm) != System.Windows.Forms.DialogResult.Abort);
                    }));
                return result;
            }
            else
            {
                return (this.ShowDialogEx() != System.Windows.Forms.DialogResult.Abort);
            }
        }
    }

}
