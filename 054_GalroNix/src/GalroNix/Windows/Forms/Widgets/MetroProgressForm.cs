/*
 * Shows a progress dialog on top of the banner command dialog. A worker reports percentages
 * through SetProgress or SetProgressAsync, which run on the UI thread and mirror the value to the
 * Windows taskbar when EnableWin7Integrate is set. Pause and Resume swap two buttons and call the
 * OnPause and OnResume hooks, while Cancel asks for confirmation and then calls OnCancel.
 * OnClosing lets a close through only after code requested it or a cancel was confirmed.
 * CloseOKAsync stores a flag that OnShown honours, so a finish reported before the window is shown
 * still closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Taskbar;
using GalroNix.Platform.WinSeven;
using GalroNix.Windows.Forms.Widgets.Properties;
using Action = System.Action;

namespace GalroNix.Windows.Forms.Widgets
{
    public class MetroProgressForm : BannerCommandDialog
    {
        private IContainer components = null;

        protected WSButton buttonPause;
        protected ImageProgressBar progressBar;
        protected WSButton buttonResume;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// The bar's OK button is hidden and the form has no accept or cancel button, so Enter and
        /// Escape do not end the dialog. Only the bar's Cancel button is wired to
        /// buttonCancel_Click, and Resume starts hidden until Pause is clicked.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonResume = new GalroNix.Windows.Forms.WSButton();
            this.buttonPause = new GalroNix.Windows.Forms.WSButton();
            this.progressBar = new GalroNix.Windows.Forms.ImageProgressBar();
            this.panelContent.SuspendLayout();
            this.commandBottomBar.RightPanel.SuspendLayout();
            this.commandBottomBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar)).BeginInit();
            this.SuspendLayout();
            // 
            // bannerControl
            // 
            this.bannerControl.Description = "please wait a little while...";
            this.bannerControl.Image = global::GalroNix.Windows.Forms.Widgets.Properties.Resources.wait;
            this.bannerControl.Size = new System.Drawing.Size(462, 70);
            this.bannerControl.Title = "Processing";
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.progressBar);
            this.panelContent.Size = new System.Drawing.Size(462, 106);
            // 
            // commandBottomBar
            // 
            // 
            // commandBottomBar.CancelButton
            // 
            this.commandBottomBar.CancelButton.Location = new System.Drawing.Point(374, 16);
            this.commandBottomBar.CancelButton.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // commandBottomBar.CloseButton
            // 
            this.commandBottomBar.CloseButton.Location = new System.Drawing.Point(293, 16);
            // 
            // commandBottomBar.LeftPanel
            // 
            this.commandBottomBar.LeftPanel.Size = new System.Drawing.Size(177, 57);
            this.commandBottomBar.LeftPanel.WrapContents = false;
            this.commandBottomBar.Location = new System.Drawing.Point(0, 176);
            // 
            // commandBottomBar.OKButton
            // 
            this.commandBottomBar.OKButton.Location = new System.Drawing.Point(212, 16);
            this.commandBottomBar.OKButton.Visible = false;
            // 
            // commandBottomBar.RightPanel
            // 
            this.commandBottomBar.RightPanel.Controls.Add(this.buttonPause);
            this.commandBottomBar.RightPanel.Controls.Add(this.buttonResume);
            this.commandBottomBar.RightPanel.Location = new System.Drawing.Point(0, 0);
            this.commandBottomBar.RightPanel.Size = new System.Drawing.Size(462, 57);
            this.commandBottomBar.RightPanel.Controls.SetChildIndex(this.commandBottomBar.OKButton, 0);
            this.commandBottomBar.RightPanel.Controls.SetChildIndex(this.commandBottomBar.CloseButton, 0);
            this.commandBottomBar.RightPanel.Controls.SetChildIndex(this.commandBottomBar.CancelButton, 0);
            this.commandBottomBar.Size = new System.Drawing.Size(462, 57);
            // 
            // buttonResume
            // 
            this.buttonResume.Location = new System.Drawing.Point(50, 16);
            this.buttonResume.Name = "buttonResume";
            this.buttonResume.Size = new System.Drawing.Size(75, 25);
            this.buttonResume.TabIndex = 4;
            this.buttonResume.Text = "Resume";
            this.buttonResume.Visible = false;
            this.buttonResume.Click += new System.EventHandler(this.buttonResume_Click);
            // 
            // buttonPause
            // 
            this.buttonPause.Location = new System.Drawing.Point(131, 16);
            this.buttonPause.Name = "buttonPause";
            this.buttonPause.Size = new System.Drawing.Size(75, 25);
            this.buttonPause.TabIndex = 2;
            this.buttonPause.Text = "Pause";
            this.buttonPause.Click += new System.EventHandler(this.buttonPause_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(50, 44);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(360, 20);
            this.progressBar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar.TabIndex = 0;
            this.progressBar.TabStop = false;
            // 
            // MetroProgressForm
            // 
            this.AcceptButton = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = null;
            this.ClientSize = new System.Drawing.Size(462, 233);
            this.Name = "MetroProgressForm";
            this.Text = "Progress";
            this.panelContent.ResumeLayout(false);
            this.commandBottomBar.RightPanel.ResumeLayout(false);
            this.commandBottomBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar)).EndInit();
            this.ResumeLayout(false);
        }

        private bool m_EnableWin7Integrate = true;
        private bool m_CanPause = true;

        public MetroProgressForm()
        {
            InitializeComponent();

            progressBar.ProgressVisible = true;

            bannerControl.ImageMargin = 10;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            UpdateLoadingImage();
        }

        private void UpdateLoadingImage()
        {
        }

        [DefaultValue(true)]
        public bool EnableWin7Integrate
        {
            get { return m_EnableWin7Integrate; }
            set
            {
                // The flag is read at each taskbar call, so changing it while the dialog is open
                // only affects later calls; a state already on the taskbar stays.
                if (m_EnableWin7Integrate == value)
                    return;

                m_EnableWin7Integrate = value;
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);


            if (this.EnableWin7Integrate)
            {
                // The taskbar button shows progress only while the dialog is on screen; OnClosed
                // clears it with NoProgress.
                TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Normal);
            }

            // A CloseOKAsync that came before the window existed (a task that ended at once) closes
            // it now, or the dialog would wait for a close that was already requested.
            if (this.closeOKRequested)
            {
                this.PostCloseOK();
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            if (this.EnableWin7Integrate)
            {
                TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.NoProgress);
            }
        }

        public Image Image
        {
            get { return this.bannerControl.Image; }
            set
            {
                this.bannerControl.Image = value;

                UpdateLoadingImage();
            }
        }

        public string Content
        {
            get { return this.bannerControl.Title; }
            set { this.bannerControl.Title = value; }
        }

        /// <summary>
        /// Callable from any thread: off the UI thread it re-posts itself with BeginInvoke and
        /// returns at once. The value goes unchanged to the bar and to the taskbar as p out of 100,
        /// so a value of 40 shows as 40% there; callers pass a percentage.
        /// </summary>
        public void SetProgress(int p)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<int>(SetProgress), p);
            }
            else
            {
                this.progressBar.Value = p;

                if (this.EnableWin7Integrate)
                {
                    Win7Taskbar.SetProgressValue(p, 100);
                }
            }
        }

        /// <summary>
        /// Unlike SetProgress, this drops the update while no window handle exists, because
        /// BeginInvoke needs one. It always posts, even from the UI thread, so the bar changes only
        /// after the current message is handled.
        /// </summary>
        public void SetProgressAsync(int percentComplete)
        {
            if (!this.IsHandleCreated)
                return;

            BeginInvoke(new Action(() => { SetProgress(percentComplete); }));
        }

        private Image m_CenterImage;

        [DefaultValue(null)]
        public Image CenterImage
        {
            get
            {
                return m_CenterImage;
            }
            set
            {
                // This compares references, so setting the same Image object again does nothing.
                // Unlike the Image setter, it does not call UpdateLoadingImage.
                if (m_CenterImage == value)
                    return;

                m_CenterImage = value;

                this.bannerControl.Image = value;
            }
        }

        /// <summary>
        /// requestCancel becomes true once the user confirms a cancel, and requestClose becomes
        /// true when code closes the dialog. Either one lets OnClosing pass without asking, and
        /// neither is ever reset.
        /// </summary>
        private bool requestCancel = false;
        private bool requestClose;

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);

            if (this.requestClose)
                return;
            if (this.requestCancel)
                return;

            // With the Cancel button hidden, a close passes without a question. Otherwise a
            // declined confirmation leaves requestCancel false and cancels the close, for example
            // one started from the title bar.
            if (this.buttonCancel.Visible)
            {
                TryCancel();

                e.Cancel = (!requestCancel);
            }
        }

        private Control buttonCancel
        {
            get { return this.commandBottomBar.CancelButton; }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The bar's Cancel button carries DialogResult.Cancel, which closes a modal dialog, and
            // OnClosing asks then; asking here too would ask twice (on Mono the close even comes
            // before the click).
            var button = sender as IButtonControl;
            if (this.Modal && button != null && button.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                return;
            TryCancel();
        }

        /// <summary>
        /// This is public so callers can start the same confirm-then-cancel flow. OnCancel runs at
        /// most once, because requestCancel is set before it and checked on entry.
        /// </summary>
        public void TryCancel()
        {
            // Already cancelled: there is nothing left to ask.
            if (requestCancel)
                return;
            if (!GalroNix.Windows.MessageService.Confirm(Resources.DoYouReallyWantToCancelIt))
                return;

            requestCancel = true;

            OnCancel();
        }

        /// <summary>
        /// This is the subclass hook to stop the work; it runs on the caller's thread after the
        /// user has confirmed.
        /// </summary>
        protected virtual void OnCancel()
        {
        }

        [DefaultValue(true)]
        public bool CanPause
        {
            get { return m_CanPause; }
            set
            {
                if (m_CanPause == value)
                    return;

                m_CanPause = value;

                // Turning pausing on again always shows Pause and hides Resume, whether or not the
                // task was paused.
                if (value)
                {
                    this.buttonPause.Visible = true;
                    this.buttonResume.Visible = false;
                }
                else
                {
                    this.buttonPause.Visible = false;
                    this.buttonResume.Visible = false;
                }
            }
        }
        protected virtual void OnPause()
        {


        }

        protected virtual void OnResume()
        {

        }

        private void buttonPause_Click(object sender, EventArgs e)
        {
            // The hook runs before the buttons swap and the bar stops animating; the taskbar then
            // shows the Paused state.
            OnPause();
            this.buttonPause.Visible = false;
            this.buttonResume.Visible = true;

            this.progressBar.IsActive = false;

            if (this.EnableWin7Integrate)
            {
                Win7Taskbar.SetProgressState(TaskbarProgressBarState.Paused);
            }
        }

        private void buttonResume_Click(object sender, EventArgs e)
        {
            OnResume();
            this.buttonPause.Visible = true;
            this.buttonResume.Visible = false;

            this.progressBar.IsActive = true;

            if (this.EnableWin7Integrate)
            {
                Win7Taskbar.SetProgressState(TaskbarProgressBarState.Normal);
            }
        }

        /// <summary>
        /// Posts CloseWindow through UIDispatchService so it can be called from a worker thread. It
        /// sets no DialogResult, unlike CloseOK.
        /// </summary>
        public void TryClose()
        {
            GalroNix.Windows.UIDispatchService.TryBeginInvoke(new System.Action(CloseWindow), this);
        }

        /// <summary>
        /// This must run on the UI thread. requestClose is set before Close so OnClosing lets the
        /// close through without asking to cancel.
        /// </summary>
        public void CloseOK()
        {
            this.requestClose = true;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            CloseWindow();
        }

        private void CloseWindow()
        {
            this.requestClose = true;
            this.Close();
        }
        

        public void CloseOKAsync()
        {
            // Remembered first, so that OnShown closes the dialog if it is shown only later.
            this.closeOKRequested = true;
            // Without a handle BeginInvoke cannot post, so the flag alone defers the close to
            // OnShown.
            if (!this.IsHandleCreated)
                return;

            this.PostCloseOK();
        }

        /// <summary>
        /// It is volatile because CloseOKAsync writes it from worker threads while OnShown reads it
        /// on the UI thread.
        /// </summary>
        private volatile bool closeOKRequested;

        private void PostCloseOK()
        {
            this.BeginInvoke(new Action(() =>
            {
                // The close runs only if the form is still valid and visible when the posted call
                // executes.
                if (this.IsValid() && this.Visible)
                {
                    this.CloseOK();
                }

            }));
        }

        /// <summary>
        /// Header and Content both read and write the banner title, so they are interchangeable.
        /// </summary>
        public string Header
        {
            get { return this.bannerControl.Title; }
            set { this.bannerControl.Title = value; }
        }
    }
}
