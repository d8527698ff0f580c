using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows;

namespace GalroNix.AppFramework.Licensing
{
    /// <summary>
    /// Key entry: OK closes the dialog only when the key passes LicenseManager.ValidateKey, which
    /// stores it; an empty box removes the stored key after confirmation.
    /// </summary>
    public class LicenseKeyForm : Form
    {
        private IContainer components;
        private Label labelKey;
        private TextBox textBoxKey;
        private Button buttonOK;
        private Button buttonCancel;

        public LicenseKeyForm()
        {
            InitializeComponent();
            // The stored key is shown, so it can be checked again or cleared.
            textBoxKey.Text = LicenseManager.LicenseKey;
        }

        LicenseManager LicenseManager
        {
            get
            {
                return AppContextBase.Current.LicenseManager;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string key = textBoxKey.Text.Trim();
            if (string.IsNullOrEmpty(key))
            {
                if (!string.IsNullOrEmpty(LicenseManager.LicenseKey) && MessageService.Confirm(Properties.Resources.RemoveLicenseConfirm))
                {
                    LicenseManager.RemoveLicense();
                    DialogResult = DialogResult.OK;
                }
                return;
            }
            // A refused key keeps the dialog open for correction.
            if (!LicenseManager.ValidateKey(key))
            {
                MessageService.Warn(Properties.Resources.LicenseKeyError);
                return;
            }
            MessageService.Info(Properties.Resources.LicenseKeyAccepted);
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            labelKey = new Label();
            textBoxKey = new TextBox();
            buttonOK = new Button();
            buttonCancel = new Button();
            SuspendLayout();
            // 
            // labelKey
            // 
            labelKey.AutoSize = true;
            labelKey.Location = new Point(12, 12);
            labelKey.Name = "labelKey";
            labelKey.TabIndex = 0;
            labelKey.Text = "&License key:";
            // 
            // textBoxKey
            // 
            textBoxKey.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBoxKey.Location = new Point(12, 32);
            textBoxKey.Name = "textBoxKey";
            textBoxKey.Size = new Size(376, 20);
            textBoxKey.TabIndex = 1;
            // 
            // buttonOK
            // 
            buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonOK.Location = new Point(232, 68);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(75, 25);
            buttonOK.TabIndex = 2;
            buttonOK.Text = "OK";
            buttonOK.Click += new EventHandler(buttonOK_Click);
            // 
            // buttonCancel
            // 
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(313, 68);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(75, 25);
            buttonCancel.TabIndex = 3;
            buttonCancel.Text = "Cancel";
            // 
            // LicenseKeyForm
            // 
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new Size(400, 105);
            Controls.Add(labelKey);
            Controls.Add(textBoxKey);
            Controls.Add(buttonOK);
            Controls.Add(buttonCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "LicenseKeyForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Enter License Key";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
