/*
 * Trial and licensing dialog that offers three choices: purchase, enter a license key, or
 * continue. Continue carries DialogResult.Cancel and is also the form's CancelButton, so it and
 * Escape close the dialog with Cancel. A license key accepted in LicenseKeyForm closes it with OK
 * instead. Callers can switch the banner to free-edition wording with SetUpgradeProMode and change
 * the large headline through ImportantText and FontSize.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using GalroNix.Windows;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Views;

namespace GalroNix.AppFramework.Licensing
{
    public class MetroLimitTrialForm : BannerCommandDialog
    {
        private IContainer components;
        private WSButton buttonContinue;
        private WSButton buttonEnterLicenseKey;
        private WSButton buttonPurchase;
        private WAutoFitLabel labelImportant;
        private WLabel wLabel2;
        private WUrlLinkLabel wUrlLinkLabel1;
        private WLabel wLabel5;
        private WStyleLine wStyleLine1;
        private WLabel wLabel4;
        private WLabel wLabel3;
        private WLabel wLabel6;
        private WUrlLinkLabel wUrlLinkLabel2;

        public MetroLimitTrialForm()
		{
			InitializeComponent();
			// The bold font is built from the font that InitializeComponent assigns, so this must
			// run after it.
			buttonPurchase.Font = new Font(buttonPurchase.Font, FontStyle.Bold);
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			// Turning TopMost on and then off brings the dialog to the front without keeping it
			// above other windows.
			this.TopMost = true;
			this.TopMost = false;
			// Focus is set explicitly because all three bottom buttons share TabIndex 0.
			buttonPurchase.Focus();
		}

        public void SetUpgradeProMode(bool useProFeatureImportantText = true)
        {
            bannerControl.Title = "Upgrade to Pro Version";
            bannerControl.Description = "You are using a free version.";
            wLabel4.Text = "This is a free version.";
            // When false, labelImportant keeps its current text; the designer gives it none.
            if (useProFeatureImportantText)
            {
                ImportantText = "Sorry, this feature is only available in pro version.";
            }
        }

		public string ImportantText
        {
            get
            {
                return labelImportant.Text;
            }
            set
            {
				labelImportant.Text = value;
			}
        }

        public float FontSize
        {
            set
            {
                labelImportant.CustomFontSize = value;
            }
        }

        /// <summary>
        /// Reads the current application context each time it is accessed, without caching.
        /// </summary>
        LicenseManager LicenseManager
        {
            get
            {
                return AppContextBase.Current.LicenseManager;
            }
        }

        /// <summary>
        /// Closing comes from the button's DialogResult.Cancel, not from this handler.
        /// </summary>
        private void buttonContinue_Click(object sender, EventArgs e)
        {
            
        }

        private void buttonEnterLicenseKey_Click(object sender, EventArgs e)
        {
			using (LicenseKeyForm form = new LicenseKeyForm())
			{
				// If the key dialog is cancelled, this dialog stays open.
				if (form.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

        private void buttonPurchase_Click(object sender, EventArgs e)
        {
			// The dialog stays open after a purchase starts, so the user can still enter a key.
			AppContextBase.Current.Purchase();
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
            buttonContinue = new WSButton();
            buttonEnterLicenseKey = new WSButton();
            buttonPurchase = new WSButton();
            labelImportant = new WAutoFitLabel();
            wLabel2 = new WLabel();
            wLabel6 = new WLabel();
            wUrlLinkLabel2 = new WUrlLinkLabel();
            wUrlLinkLabel1 = new WUrlLinkLabel();
            wLabel5 = new WLabel();
            wStyleLine1 = new WStyleLine();
            wLabel4 = new WLabel();
            wLabel3 = new WLabel();
            panelContent.SuspendLayout();
            commandBottomBar.RightPanel.SuspendLayout();
            commandBottomBar.SuspendLayout();
            ((ISupportInitialize)commandManager).BeginInit();
            ((ISupportInitialize)viewModelBindingSource).BeginInit();
            SuspendLayout();
            // 
            // bannerControl
            // 
            bannerControl.Description = "You are using an evaluation version.";
            bannerControl.Image = GalroNix.AppFramework.Properties.Resources.License_64;
            bannerControl.Size = new Size(559, 70);
            bannerControl.Title = "Trial Version";
            // 
            // panelContent
            // 
            panelContent.Controls.Add(wLabel6);
            panelContent.Controls.Add(wUrlLinkLabel2);
            panelContent.Controls.Add(wUrlLinkLabel1);
            panelContent.Controls.Add(wLabel5);
            panelContent.Controls.Add(wStyleLine1);
            panelContent.Controls.Add(wLabel4);
            panelContent.Controls.Add(wLabel3);
            panelContent.Controls.Add(wLabel2);
            panelContent.Controls.Add(labelImportant);
            panelContent.Size = new Size(559, 333);
            // 
            // commandBottomBar
            // 
            commandBottomBar.CancelButton.Location = new Point(471, 14);
            commandBottomBar.CancelButton.Visible = false;
            commandBottomBar.CloseButton.Location = new Point(309, 14);
            commandBottomBar.LeftPanel.Size = new Size(164, 53);
            commandBottomBar.LeftPanel.Visible = false;
            commandBottomBar.Location = new Point(0, 403);
            commandBottomBar.OKButton.Location = new Point(390, 14);
            commandBottomBar.OKButton.Visible = false;
            commandBottomBar.RightPanel.Controls.Add(buttonContinue);
            commandBottomBar.RightPanel.Controls.Add(buttonEnterLicenseKey);
            commandBottomBar.RightPanel.Controls.Add(buttonPurchase);
            commandBottomBar.RightPanel.Dock = DockStyle.Fill;
            commandBottomBar.RightPanel.Location = new Point(0, 0);
            commandBottomBar.RightPanel.Size = new Size(559, 53);
            commandBottomBar.RightPanel.Controls.SetChildIndex(commandBottomBar.CloseButton, 0);
            commandBottomBar.RightPanel.Controls.SetChildIndex(commandBottomBar.OKButton, 0);
            commandBottomBar.RightPanel.Controls.SetChildIndex(commandBottomBar.CancelButton, 0);
            commandBottomBar.Size = new Size(559, 53);
            // 
            // buttonContinue
            // 
            buttonContinue.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonContinue.DialogResult = DialogResult.Cancel;
            buttonContinue.Location = new Point(228, 14);
            buttonContinue.Name = "buttonContinue";
            buttonContinue.Size = new Size(75, 25);
            buttonContinue.TabIndex = 0;
            buttonContinue.Text = "&Continue";
            buttonContinue.UseNativeAppearance = true;
            buttonContinue.Click += new EventHandler(buttonContinue_Click);
            // 
            // buttonEnterLicenseKey
            // 
            buttonEnterLicenseKey.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonEnterLicenseKey.Location = new Point(64, 14);
            buttonEnterLicenseKey.Name = "buttonEnterLicenseKey";
            buttonEnterLicenseKey.Size = new Size(158, 25);
            buttonEnterLicenseKey.TabIndex = 0;
            buttonEnterLicenseKey.Text = "Enter &License Key...";
            buttonEnterLicenseKey.UseNativeAppearance = true;
            buttonEnterLicenseKey.Click += new EventHandler(buttonEnterLicenseKey_Click);
            // 
            // buttonPurchase
            // 
            buttonPurchase.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonPurchase.Location = new Point(455, 14);
            buttonPurchase.Name = "buttonPurchase";
            buttonPurchase.Size = new Size(91, 25);
            buttonPurchase.TabIndex = 0;
            buttonPurchase.Text = "&Purchase";
            buttonPurchase.UseNativeAppearance = true;
            buttonPurchase.Click += new EventHandler(buttonPurchase_Click);
            // 
            // labelImportant
            // 
            labelImportant.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            labelImportant.BackColor = Color.Transparent;
            labelImportant.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Bold);
            labelImportant.ForeColor = Color.Maroon;
            labelImportant.Location = new Point(38, 75);
            labelImportant.Name = "labelImportant";
            labelImportant.Size = new Size(464, 77);
            labelImportant.TabIndex = 1;
            labelImportant.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // wLabel2
            // 
            wLabel2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            wLabel2.BackColor = Color.Transparent;
            wLabel2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            wLabel2.Location = new Point(37, 159);
            wLabel2.Name = "wLabel2";
            wLabel2.Size = new Size(479, 44);
            wLabel2.TabIndex = 2;
            wLabel2.Text = "If you have purchased this product, please click \"Enter License Key\" button to enter your license key now.";
            // 
            // wLabel6
            // 
            wLabel6.AutoSize = true;
            wLabel6.BackColor = Color.Transparent;
            wLabel6.Font = new Font("Microsoft Sans Serif", 9F);
            wLabel6.Location = new Point(36, 258);
            wLabel6.Name = "wLabel6";
            wLabel6.Size = new Size(283, 15);
            wLabel6.TabIndex = 16;
            wLabel6.Text = "You can also visit our website for more information:";
            // 
            // wUrlLinkLabel2
            // 
            wUrlLinkLabel2.AutoSize = true;
            wUrlLinkLabel2.BackColor = Color.Transparent;
            wUrlLinkLabel2.Font = new Font("Microsoft Sans Serif", 9F);
            wUrlLinkLabel2.Location = new Point(39, 280);
            wUrlLinkLabel2.Name = "wUrlLinkLabel2";
            wUrlLinkLabel2.Size = new Size(131, 15);
            wUrlLinkLabel2.TabIndex = 15;
            wUrlLinkLabel2.TabStop = true;
            wUrlLinkLabel2.Text = "http://www.softvendor.example";
            wUrlLinkLabel2.Url = "http://www.softvendor.example";
            // 
            // wUrlLinkLabel1
            // 
            wUrlLinkLabel1.AutoSize = true;
            wUrlLinkLabel1.BackColor = Color.Transparent;
            wUrlLinkLabel1.Font = new Font("Microsoft Sans Serif", 9F);
            wUrlLinkLabel1.Location = new Point(39, 232);
            wUrlLinkLabel1.Name = "wUrlLinkLabel1";
            wUrlLinkLabel1.Size = new Size(125, 15);
            wUrlLinkLabel1.TabIndex = 14;
            wUrlLinkLabel1.TabStop = true;
            wUrlLinkLabel1.Text = "support@softvendor.example";
            wUrlLinkLabel1.Url = "mailto:support@softvendor.example";
            // 
            // wLabel5
            // 
            wLabel5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            wLabel5.BackColor = Color.Transparent;
            wLabel5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            wLabel5.Location = new Point(36, 206);
            wLabel5.Name = "wLabel5";
            wLabel5.Size = new Size(389, 22);
            wLabel5.TabIndex = 13;
            wLabel5.Text = "For any questions or comments, contact us by:";
            // 
            // wStyleLine1
            // 
            wStyleLine1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            wStyleLine1.Location = new Point(12, 400);
            wStyleLine1.Name = "wStyleLine1";
            wStyleLine1.Size = new Size(535, 3);
            wStyleLine1.TabIndex = 12;
            // 
            // wLabel4
            // 
            wLabel4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            wLabel4.AutoSize = true;
            wLabel4.BackColor = Color.Transparent;
            wLabel4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            wLabel4.Location = new Point(37, 56);
            wLabel4.Name = "wLabel4";
            wLabel4.Size = new Size(153, 15);
            wLabel4.TabIndex = 11;
            wLabel4.Text = "This is an unlicensed copy.";
            // 
            // wLabel3
            // 
            wLabel3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            wLabel3.BackColor = Color.Transparent;
            wLabel3.Font = new Font("Microsoft Sans Serif", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            wLabel3.Location = new Point(36, 31);
            wLabel3.Name = "wLabel3";
            wLabel3.Size = new Size(372, 25);
            wLabel3.TabIndex = 10;
            wLabel3.Text = "Thank you for choosing our product!";
            // 
            // MetroLimitTrialForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = buttonContinue;
            ClientSize = new Size(559, 456);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "MetroLimitTrialForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Trial";
            panelContent.ResumeLayout(false);
            panelContent.PerformLayout();
            commandBottomBar.RightPanel.ResumeLayout(false);
            commandBottomBar.ResumeLayout(false);
            ((ISupportInitialize)commandManager).EndInit();
            ((ISupportInitialize)viewModelBindingSource).EndInit();
            ResumeLayout(false);
        }
    }
}
