using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.AppFramework.Presentation
{
    /// <summary>
    /// Asks a free-version user to tweet about or like the application (AppContextBase.TryShowSocialShareForm).
    /// </summary>
    public class SocialHelpForm : Form
    {
        private IContainer components;
        private Label labelText;
        private Button buttonTweet;
        private Button buttonLike;
        private Button buttonClose;

        public SocialHelpForm()
        {
            InitializeComponent();
        }

        private void buttonTweet_Click(object sender, EventArgs e)
        {
            AppContextBase.Current.Tweet();
        }

        private void buttonLike_Click(object sender, EventArgs e)
        {
            AppContextBase.Current.Like();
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
            labelText = new Label();
            buttonTweet = new Button();
            buttonLike = new Button();
            buttonClose = new Button();
            SuspendLayout();
            // 
            // labelText
            // 
            labelText.Location = new Point(12, 12);
            labelText.Name = "labelText";
            labelText.Size = new Size(376, 48);
            labelText.TabIndex = 0;
            labelText.Text = "Do you like this application? Please help us by sharing it with your friends.";
            // 
            // buttonTweet
            // 
            buttonTweet.Location = new Point(151, 68);
            buttonTweet.Name = "buttonTweet";
            buttonTweet.Size = new Size(75, 25);
            buttonTweet.TabIndex = 1;
            buttonTweet.Text = "&Tweet";
            buttonTweet.Click += new EventHandler(buttonTweet_Click);
            // 
            // buttonLike
            // 
            buttonLike.Location = new Point(232, 68);
            buttonLike.Name = "buttonLike";
            buttonLike.Size = new Size(75, 25);
            buttonLike.TabIndex = 2;
            buttonLike.Text = "&Like";
            buttonLike.Click += new EventHandler(buttonLike_Click);
            // 
            // buttonClose
            // 
            buttonClose.DialogResult = DialogResult.Cancel;
            buttonClose.Location = new Point(313, 68);
            buttonClose.Name = "buttonClose";
            buttonClose.Size = new Size(75, 25);
            buttonClose.TabIndex = 3;
            buttonClose.Text = "Close";
            // 
            // SocialHelpForm
            // 
            CancelButton = buttonClose;
            ClientSize = new Size(400, 105);
            Controls.Add(labelText);
            Controls.Add(buttonTweet);
            Controls.Add(buttonLike);
            Controls.Add(buttonClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SocialHelpForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Share";
            ResumeLayout(false);
        }
    }
}
