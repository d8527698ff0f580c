using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Framework.Reflection;

namespace GalroNix.Windows.Forms.Widgets
{
    /// <summary>
    /// Asks the user to confirm, with a "don't show this again" box tied to a boolean setting: once
    /// that setting is true the dialog no longer shows and answers OK at once.
    /// </summary>
    public class ConfirmForm : HeaderForm
    {
        private PictureBox pictureBoxImage;
        private WLabel labelContent;
        private WCheckBox checkBoxDontShow;
        private WButton buttonOK;
        private WButton buttonCancel;

        private object settingObject;
        private string settingName;

        public ConfirmForm()
        {
            InitializeComponent();
        }

        public string Content
        {
            get { return labelContent.Text; }
            set { labelContent.Text = value; }
        }

        public Image MainImage
        {
            get { return pictureBoxImage.Image; }
            set { pictureBoxImage.Image = value; }
        }

        /// <summary>
        /// The bool property settingName of settingObject keeps the "don't show again" choice.
        /// </summary>
        public void SetDontShowSetting(object settingObject, string settingName)
        {
            this.settingObject = settingObject;
            this.settingName = settingName;
            this.checkBoxDontShow.Visible = settingObject != null && !string.IsNullOrEmpty(settingName);
        }

        bool DontShow
        {
            get
            {
                if (settingObject == null || string.IsNullOrEmpty(settingName))
                    return false;
                return true.Equals(ReflectionUtility.GetPropertyValue(settingObject, settingName));
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DontShow)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (this.DialogResult == DialogResult.OK && checkBoxDontShow.Checked && settingObject != null)
            {
                ReflectionUtility.SetPropertyValue(settingObject, settingName, true);
            }
        }

        private void InitializeComponent()
        {
            this.pictureBoxImage = new PictureBox();
            this.labelContent = new WLabel();
            this.checkBoxDontShow = new WCheckBox();
            this.buttonOK = new WButton();
            this.buttonCancel = new WButton();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();

            this.mainPanel.Controls.Add(this.pictureBoxImage);
            this.mainPanel.Controls.Add(this.labelContent);
            this.mainPanel.Controls.Add(this.checkBoxDontShow);
            this.mainPanel.Controls.Add(this.buttonOK);
            this.mainPanel.Controls.Add(this.buttonCancel);
            this.mainPanel.TabText = "Confirm";

            this.pictureBoxImage.BackColor = Color.Transparent;
            this.pictureBoxImage.Location = new Point(3, 40);
            this.pictureBoxImage.Size = new Size(127, 119);
            this.pictureBoxImage.SizeMode = PictureBoxSizeMode.Zoom;

            this.labelContent.BackColor = Color.Transparent;
            this.labelContent.Location = new Point(135, 50);
            this.labelContent.Size = new Size(366, 100);

            this.checkBoxDontShow.BackColor = Color.Transparent;
            this.checkBoxDontShow.AutoSize = true;
            this.checkBoxDontShow.Location = new Point(135, 180);
            this.checkBoxDontShow.Text = "Don't show this again";
            this.checkBoxDontShow.Visible = false;

            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.GlowColor = Color.Yellow;
            this.buttonOK.Location = new Point(336, 176);
            this.buttonOK.Size = new Size(75, 25);
            this.buttonOK.Text = "OK";

            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.GlowColor = Color.Yellow;
            this.buttonCancel.Location = new Point(426, 176);
            this.buttonCancel.Size = new Size(75, 25);
            this.buttonCancel.Text = "Cancel";

            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(520, 215);
            this.Name = "ConfirmForm";
            this.Text = "Confirm";
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
