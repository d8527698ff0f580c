/*
 * Dialog for entering or removing a license key, working on the license manager held by
 * AppContext.Current. The text box starts with the current key. Pressing OK with an empty box
 * offers to clear an existing license. Pressing OK with text tries to activate that key, warns on
 * failure and closes with OK on success; Cancel closes through the form's CancelButton.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using App.Text;
using Core;
using Licensing2;
using GalroNix.AppFramework.Properties;

namespace Licensing
{
    public class LicenseForm : Form
    {
        private IContainer components;
        private LicenseTextBox txtLicense;
        private ActionButton btnOK;
        private ActionButton btnCancel;

        public LicenseForm()
        {
            InitializeComponent();
            this.LicenseKey = this.AppLicense.LicenseKey;
            this.btnOK.Click += this.btnOK_Click;
        }

        /// <summary>
        /// Read on every use, so it follows whatever AppContext.Current holds at that moment.
        /// </summary>
        private Licensing2.LicenseManager AppLicense => AppContext.Current.AppLicense;

        /// <summary>
        /// The dialog stays open when the box is empty and no key is stored, or when the removal is
        /// declined.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.LicenseKey))
            {
                if (!string.IsNullOrEmpty(this.AppLicense.LicenseKey) && Dialogs.Confirm(Resources.RemoveLicenseConfirm))
                {
                    this.AppLicense.ClearLicense();
                    DialogResult = DialogResult.OK;
                }
                return;
            }
            if (!this.AppLicense.TryActivate(this.LicenseKey))
            {
                Dialogs.Warn(Resources.LicenseKeyError, null, null);
                return;
            }
            Dialogs.Info(StringTable.GetString0(), StringTable.GetString1(), null);
            DialogResult = DialogResult.OK;
        }

        public string LicenseKey
        {
            get => this.txtLicense.Text;
            set => this.txtLicense.Text = value;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtLicense = new LicenseTextBox();
            this.btnOK = new ActionButton();
            this.btnCancel = new ActionButton();
            this.SuspendLayout();
            // 
            // txtLicense
            // 
            this.txtLicense.Location = new System.Drawing.Point(13, 12);
            this.txtLicense.Name = StringTable.GetString2();
            this.txtLicense.Size = new System.Drawing.Size(297, 21);
            this.txtLicense.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(142, 50);
            this.btnOK.Name = StringTable.GetString3();
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = StringTable.GetString4();
            this.btnOK.Embellish(true);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(235, 50);
            this.btnCancel.Name = StringTable.GetString5();
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = StringTable.GetString6();
            this.btnCancel.Embellish(true);
            // 
            // LicenseForm
            // 
            this.AcceptButton = this.btnOK;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(322, 90);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtLicense);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.GetString7();
            this.Text = StringTable.GetString8();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
