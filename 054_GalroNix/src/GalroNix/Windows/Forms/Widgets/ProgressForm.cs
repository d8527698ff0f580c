/*
 * Shows progress for a long-running action: a percentage label, a fill bar, an optional image or a
 * spinning loading circle, and Pause, Resume and Cancel buttons. It can mirror that state on the
 * Windows 7 taskbar. Subclasses react to the buttons by overriding OnPause, OnResume and OnCancel;
 * the base versions do nothing. Progress and close requests can come from other threads and are
 * queued onto the UI thread. The requestCancel and requestClose flags let OnClosing tell a user
 * closing the window, which must first confirm cancelling, from a close the code started, which
 * passes straight through.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows;
using GalroNix.Windows.Forms.Widgets.Properties;
using GalroNix.Platform.WinSeven;
using Microsoft.WindowsAPICodePack.Taskbar;

namespace GalroNix.Windows.Forms.Widgets
{
    public partial class ProgressForm : HeaderForm
    {
        public ProgressForm()
        {
            InitializeComponent();
        }

        protected override void  OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs after load so a form shown with no Image gets the animated circle instead of an
            // empty picture.
            UpdateLoadingImage();
        }

        /// <summary>
        /// Exactly one of pictureBoxImage and loadingCircle is visible, and the circle animates
        /// only while it is the one shown.
        /// </summary>
        private void UpdateLoadingImage()
        {
            if (pictureBoxImage.Image == null)
            {
                pictureBoxImage.Visible = false;

                loadingCircle.Visible = true;
                loadingCircle.Active = true;
            }
            else
            {
                pictureBoxImage.Visible = true;

                loadingCircle.Visible = false;
                loadingCircle.Active = false;
            }
        }
        private bool m_EnableWin7Integrate = true;
        /// <summary>
        /// Should we interact with win7 taskber for progress bar
        /// </summary>
        [DefaultValue(true)]
        public bool EnableWin7Integrate
        {
            get 
            { 
                return m_EnableWin7Integrate; 
            }
            set
            {
                if(m_EnableWin7Integrate == value)
                {
                    return;
                }

                m_EnableWin7Integrate = value;
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Taskbar progress is switched on when the form appears and cleared in OnClosed, so it
            // lasts as long as the window.
            if(EnableWin7Integrate)
            {
                Win7Taskbar.SetProgressState(TaskbarProgressBarState.Normal);
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            if(EnableWin7Integrate)
            {
                Win7Taskbar.SetProgressState(TaskbarProgressBarState.NoProgress);
            }
        }

        public Image Image
        {
            get { return pictureBoxImage.Image; }
            set 
            { 
                pictureBoxImage.Image = value; 
                UpdateLoadingImage();
            }
        }

        public string Content
        {
            get { return labelContent.Text; }
            set { labelContent.Text = value; }
        }

        /// <summary>
        /// Set progress bar
        /// </summary>
        /// <param name="p">Progress 0 - 100 </param>
        public void SetProgress(int p)
        {
            // From a worker thread the call is queued onto the UI thread and returns at once, so
            // the update happens later.
            if (InvokeRequired)
            {
                BeginInvoke(new Action<int>(SetProgress), p);
                return;
            }

            // For p = 42 the bar is filled to 42, the label reads "42%" and the taskbar shows 42
            // of 100.
            progressBar.BarFillProcent = (float)p;
            labelProgress.Text = p + "%";

            if (EnableWin7Integrate)
            {
                Win7Taskbar.SetProgressValue(p, 100);
            }
        }

        public void SetProgressAsync(int percentComplete)
        {
            // BeginInvoke needs a window handle, so updates sent before the handle exists are
            // dropped silently.
            if (!IsHandleCreated)
            {
                return;
            }

            BeginInvoke((Action)(() =>
            {
                SetProgress(percentComplete);
            }));
        }
        private Image m_CenterImage = null;
        [DefaultValue(null)]
        public Image CenterImage
        {
            get { return m_CenterImage; }
            set
            {
                if(m_CenterImage == value)
                {
                    return;
                }

                m_CenterImage = value;
                // Passes the image on to the loading circle.
                loadingCircle.CenterImage = value;
            }
        }

        /// <summary>
        /// requestCancel is set once the user confirms cancelling, and requestClose by every close
        /// the code starts; OnClosing lets either through without asking again.
        /// </summary>
        private bool requestCancel = false;
        private bool requestClose = false;

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);

            if (requestClose)
            {
                return;
            }

            if (requestCancel)
            {
                return;
            }

            // Users tried to close the window -> try to cancel action

            if (buttonCancel.Visible)
            {
                // Closing from the title bar while Cancel is visible asks the same confirmation as
                // the button, and e.Cancel keeps the window open if the user declines. With Cancel
                // hidden, this method never blocks closing.
                TryCancel();

                e.Cancel = !requestCancel;
            }
        }


        private void buttonCancel_Click(object sender, EventArgs e)
        {
            TryCancel();
        }

        public void TryCancel()
        {
            // If the user declines, nothing changes and requestCancel stays false.
            if (!MessageService.Confirm(Resources.DoYouReallyWantToCancelIt))
            {
                return;
            }

            requestCancel = true;

            // Only notifies subclasses; the window is not closed here.
            OnCancel();
        }

        protected virtual void OnCancel()
        {

        }

        private bool m_CanPause = true;
        [DefaultValue(true)]
        public bool CanPause
        {
            get { return m_CanPause; }
            set 
            { 
                if(m_CanPause == value)
                {
                    return;
                }

                m_CanPause = value;

                // Both buttons share one location, so true shows Pause in a reset state, and false
                // hides both.
                if (value)
                {
                    buttonPause.Visible = true;
                    buttonResume.Visible = false;
                }
                else
                {
                    buttonPause.Visible = false;
                    buttonResume.Visible = false;
                }
            }
        }

        protected virtual void OnPause()
        {

        }

        protected virtual void OnResume()
        {

        }

        #region Event handlers

        /// <summary>
        /// The subclass hook runs first, then Resume replaces Pause, the circle stops if shown, and
        /// the taskbar shows Paused.
        /// </summary>
        private void buttonPause_Click(object sender, EventArgs e)
        {
            OnPause();

            buttonPause.Visible = false;
            buttonResume.Visible = true;

            if(loadingCircle.Visible)
            {
                loadingCircle.Active = false;
            }

            if (EnableWin7Integrate)
            {
                Win7Taskbar.SetProgressState(TaskbarProgressBarState.Paused);
            }
        }

        /// <summary>
        /// Reverses buttonPause_Click: shows Pause again, restarts a visible circle and sets the
        /// taskbar back to Normal.
        /// </summary>
        private void buttonResume_Click(object sender, EventArgs e)
        {
            OnResume();

            buttonPause.Visible = true;
            buttonResume.Visible = false;

            if (loadingCircle.Visible)
            {
                loadingCircle.Active = true;
            }


            if (EnableWin7Integrate)
            {
                Win7Taskbar.SetProgressState(TaskbarProgressBarState.Normal);
            }
        }

        #endregion // Event handlers

        #region Close

        public void TryClose()
        {
            // Hands CloseWindow, with this form, to UIDispatchService.TryBeginInvoke so it can be
            // called from any thread.
            UIDispatchService.TryBeginInvoke(new Action(CloseWindow), this);
        }

        public void CloseOK()
        {
            requestClose = true;

            // DialogResult is set before Close so a ShowDialog caller receives OK.
            DialogResult = DialogResult.OK;

            CloseWindow();
        }

        private void CloseWindow()
        {
            // Set before Close so OnClosing passes this close without a cancel prompt.
            requestClose = true;

            Close();
        }

        public void CloseOKAsync()
        {
            if (!IsHandleCreated)
            {
                return;
            }

            BeginInvoke((Action)(() =>
            {
                // The delegate runs later, and by then the form may be invalid or hidden, so both
                // are checked again before CloseOK.
                if(!ControlUtils.IsValid(this))
                {
                    return;
                }
                  
                if ( !Visible )
                {
                    return;
                }

                CloseOK();
            }));
        }

        #endregion // Close
    }
}
