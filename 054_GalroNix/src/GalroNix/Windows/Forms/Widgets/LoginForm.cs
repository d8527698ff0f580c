/*
 * Shows a login dialog whose fields, checkboxes and buttons the designer binds to a
 * LoginViewModel. The constructor sets the status label to the idle colour and binds the state
 * picture box to the binding source. It then registers a callback under "State" that enables or
 * disables the two text boxes, recolours the status label and sets the taskbar state. The token
 * checkbox is enabled only while the username checkbox is checked, and when the form is shown,
 * focus goes to the first empty field.
 */
using System;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Widgets;

namespace GalroNix.Windows.Forms.Widgets
{
    /// <summary>
    /// Login form
    /// </summary>
    [GalroNix.Windows.Views.ViewSupport(typeof(LoginViewModel))]
    public partial class LoginForm : HeaderViewForm
    {
        /// <summary>
        /// ctor
        /// </summary>
        public LoginForm()
        {
            InitializeComponent();

            ProcessStateUtils.SetStatusLabelColor(this.labelStatus, Windows.ProcessState.Idle);
            ProcessStateUtils.SetPictureBoxBinding(this.pictureBoxState, this.viewModelBindingSource);
            this.viewer.AddBinding("State", () =>
            {
                // Invoke needs a window handle and throws without one, so state changes raised
                // before the handle exists are skipped; Invoke then runs the updates on the form's
                // UI thread and waits for them.
                if (this.IsHandleCreated)
                {
                    this.Invoke(new Action(() =>
                    {
                        ProcessStateUtils.SetControlsEnabled(ViewModel.State, new Control[] { this.textBoxPassword, this.textBoxUserName });
                        ProcessStateUtils.SetStatusLabelColor(this.labelStatus, ViewModel.State);
                        ProcessStateUtils.SetTaskbarState(ViewModel.State, this);
                    }));
                }
            });

            //--remember login
            this.checkBoxRememberUserName.CheckedChanged += checkBoxRememberUserName_CheckedChanged;
        }

        /// <summary>
        /// On shown then set focus
        /// </summary>
        /// <param name="e"></param>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // The text box is bound to UserName, so if the view model already supplies a name,
            // focus goes straight to the password box.
            if (string.IsNullOrEmpty(this.textBoxUserName.Text))
            {
                this.textBoxUserName.Focus();
            }
            else
            {
                this.textBoxPassword.Focus();
            }
        }

        private void checkBoxRememberUserName_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the username box disables the token box, which the designer marks with
            // UncheckOnDisabled.
            this.checkBoxRememberToken.Enabled = this.checkBoxRememberUserName.Checked;
        }

        /// <summary>
        /// Get/ Set hint text
        /// </summary>
        public string HintText
        {
            get { return this.textBoxUserName.HintText; }
            set { this.textBoxUserName.HintText = value; }
        }

        /// <summary>
        /// view model
        /// </summary>
        public new LoginViewModel ViewModel
        {
            // The `as` cast yields null when the base view model is unset or of another type.
            get { return base.ViewModel as LoginViewModel; }
            set { base.ViewModel = value; }
        }
    }
}
