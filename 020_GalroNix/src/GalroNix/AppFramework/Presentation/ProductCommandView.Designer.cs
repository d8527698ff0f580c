namespace GalroNix.AppFramework.Presentation
{
    partial class ProductCommandView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbonButtonLanguage = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonButtonSystem = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonSeparator60 = new GalroNix.Windows.Forms.Ribbons.RibbonSeparator();
            this.ribbonGroupProduct = new GalroNix.Windows.Forms.Ribbons.RibbonGroup();
            this.ribbonButtonWebsite = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonButtonContactUs = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonButtonBugReport = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonButtonForum = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonButtonUpdates = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonButtonUpdateNow = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonSeparatorAutoUpdate = new GalroNix.Windows.Forms.Ribbons.RibbonSeparator();
            this.ribbonButtonEveryStartup = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonButtonEveryDay = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonButtonEveryWeek = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonButtonEveryMonth = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonButtonNever = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonButtonPurchase = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonButtonLicenseKey = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonButtonHelp = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonButtonAbout = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonButtonOpenInstallLocation = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonButtonSupport = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonTabHelp = new GalroNix.Windows.Forms.Ribbons.RibbonTab();
            this.ribbonGroupAdvanced = new GalroNix.Windows.Forms.Ribbons.RibbonGroup();
            this.ribbonCheckBoxAutoRun = new GalroNix.Windows.Forms.Ribbons.RibbonCheckBox();
            this.ribbonCheckBoxPortable = new GalroNix.Windows.Forms.Ribbons.RibbonCheckBox();
            this.SuspendLayout();
            // 
            // ribbonButtonLanguage
            // 
            this.ribbonButtonLanguage.DropDownItems.Add(this.ribbonButtonSystem);
            this.ribbonButtonLanguage.DropDownItems.Add(this.ribbonSeparator60);
            this.ribbonButtonLanguage.Key = "ribbonButtonLanguage";
            this.ribbonButtonLanguage.Name = "ribbonButtonLanguage";
            this.ribbonButtonLanguage.SmallImage = global::GalroNix.AppFramework.Properties.Resources.Locate_16;
            this.ribbonButtonLanguage.Style = GalroNix.Windows.Forms.Ribbons.RibbonButtonStyle.Split;
            this.ribbonButtonLanguage.Text = "Language";
            // 
            // ribbonButtonSystem
            // 
            this.ribbonButtonSystem.Key = "ribbonButtonSystem";
            this.ribbonButtonSystem.Name = "ribbonButtonSystem";
            this.ribbonButtonSystem.SmallImage = global::GalroNix.AppFramework.Properties.Resources.Language16;
            this.ribbonButtonSystem.Text = "System";
            // 
            // ribbonSeparator60
            // 
            this.ribbonSeparator60.Key = "ribbonSeparator60";
            this.ribbonSeparator60.Name = "ribbonSeparator60";
            // 
            // ribbonGroupProduct
            // 
            this.ribbonGroupProduct.Items.Add(this.ribbonButtonWebsite);
            this.ribbonGroupProduct.Items.Add(this.ribbonButtonContactUs);
            this.ribbonGroupProduct.Items.Add(this.ribbonButtonBugReport);
            this.ribbonGroupProduct.Items.Add(this.ribbonButtonForum);
            this.ribbonGroupProduct.Items.Add(this.ribbonButtonUpdates);
            this.ribbonGroupProduct.Items.Add(this.ribbonButtonPurchase);
            this.ribbonGroupProduct.Items.Add(this.ribbonButtonLicenseKey);
            this.ribbonGroupProduct.Items.Add(this.ribbonButtonHelp);
            this.ribbonGroupProduct.Items.Add(this.ribbonButtonAbout);
            this.ribbonGroupProduct.Items.Add(this.ribbonButtonOpenInstallLocation);
            this.ribbonGroupProduct.Key = "ribbonGroupProduct";
            this.ribbonGroupProduct.Name = "ribbonGroupProduct";
            this.ribbonGroupProduct.Text = "Product";
            // 
            // ribbonButtonWebsite
            // 
            this.ribbonButtonWebsite.Image = global::GalroNix.AppFramework.Properties.Resources.Website_32;
            this.ribbonButtonWebsite.Key = "ribbonButtonWebsite";
            this.ribbonButtonWebsite.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
            this.ribbonButtonWebsite.Name = "ribbonButtonWebsite";
            this.ribbonButtonWebsite.SmallImage = global::GalroNix.AppFramework.Properties.Resources.Website_16;
            this.ribbonButtonWebsite.Text = "Website";
            this.ribbonButtonWebsite.ToolTipDescription = "Go to product website and get to know more about our product.";
            this.ribbonButtonWebsite.Click += new System.EventHandler(this.ribbonButtonWebsite_Click);
            // 
            // ribbonButtonContactUs
            // 
            this.ribbonButtonContactUs.Image = global::GalroNix.AppFramework.Properties.Resources.ContactUs_32;
            this.ribbonButtonContactUs.Key = "ribbonButtonContactUs";
            this.ribbonButtonContactUs.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
            this.ribbonButtonContactUs.Name = "ribbonButtonContactUs";
            this.ribbonButtonContactUs.SmallImage = global::GalroNix.AppFramework.Properties.Resources.ContactUs_16;
            this.ribbonButtonContactUs.Text = "Contact Us";
            this.ribbonButtonContactUs.ToolTipDescription = "Let us know if you need help or how we can make our product better.";
            this.ribbonButtonContactUs.Click += new System.EventHandler(this.ribbonButtonContactUs_Click);
            // 
            // ribbonButtonBugReport
            // 
            this.ribbonButtonBugReport.ForceImageSize = true;
            this.ribbonButtonBugReport.Image = global::GalroNix.AppFramework.Properties.Resources.Bug_32;
            this.ribbonButtonBugReport.Key = "ribbonButtonBugReport";
            this.ribbonButtonBugReport.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
            this.ribbonButtonBugReport.Name = "ribbonButtonBugReport";
            this.ribbonButtonBugReport.Text = "Feedback/Bug Report";
            this.ribbonButtonBugReport.ToolTipDescription = "Tell us if you have any problem or feedback.";
            this.ribbonButtonBugReport.Click += new System.EventHandler(this.ribbonButtonBugReport_Click);
            // 
            // ribbonButtonForum
            // 
            this.ribbonButtonForum.Image = GalroNix.AppFramework.Properties.Resources.Forum_32;
            this.ribbonButtonForum.SmallImage = GalroNix.AppFramework.Properties.Resources.Forum_16;
            this.ribbonButtonForum.Text = "Forum";
            this.ribbonButtonForum.ToolTipDescription = "Join the online forum and share your ideas, questions, experience with others.";
            this.ribbonButtonForum.Click += new System.EventHandler(this.ribbonButtonForum_Click);
            // 
            // ribbonButtonUpdates
            // 
            this.ribbonButtonUpdates.DropDownItems.Add(this.ribbonButtonUpdateNow);
            this.ribbonButtonUpdates.DropDownItems.Add(this.ribbonSeparatorAutoUpdate);
            this.ribbonButtonUpdates.DropDownItems.Add(this.ribbonButtonEveryStartup);
            this.ribbonButtonUpdates.DropDownItems.Add(this.ribbonButtonEveryDay);
            this.ribbonButtonUpdates.DropDownItems.Add(this.ribbonButtonEveryWeek);
            this.ribbonButtonUpdates.DropDownItems.Add(this.ribbonButtonEveryMonth);
            this.ribbonButtonUpdates.DropDownItems.Add(this.ribbonButtonNever);
            this.ribbonButtonUpdates.Image = GalroNix.AppFramework.Properties.Resources.Update_32;
            this.ribbonButtonUpdates.Key = "ribbonButtonUpdates";
            this.ribbonButtonUpdates.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
            this.ribbonButtonUpdates.Name = "ribbonButtonUpdates";
            this.ribbonButtonUpdates.SmallImage = GalroNix.AppFramework.Properties.Resources.Update_16;
            this.ribbonButtonUpdates.Style = GalroNix.Windows.Forms.Ribbons.RibbonButtonStyle.DropDown;
            this.ribbonButtonUpdates.Text = "Updates";
            this.ribbonButtonUpdates.ToolTipDescription = "See if an updated version of this software is available. You can update the softw" +
    "are to latest version.";
            this.ribbonButtonUpdates.ToolTipTitle = "Check for Updates";
            this.ribbonButtonUpdates.Click += new System.EventHandler(this.ribbonButtonUpdateNow_Click);
            // 
            // ribbonButtonUpdateNow
            // 
            this.ribbonButtonUpdateNow.Key = "ribbonButtonUpdateNow";
            this.ribbonButtonUpdateNow.Name = "ribbonButtonUpdateNow";
            this.ribbonButtonUpdateNow.Text = "Update Now";
            this.ribbonButtonUpdateNow.Click += new System.EventHandler(this.ribbonButtonUpdateNow_Click);
            // 
            // ribbonSeparatorAutoUpdate
            // 
            this.ribbonSeparatorAutoUpdate.Key = "ribbonSeparatorAutoUpdate";
            this.ribbonSeparatorAutoUpdate.Name = "ribbonSeparatorAutoUpdate";
            this.ribbonSeparatorAutoUpdate.Text = "Auto Update";
            // 
            // ribbonButtonEveryStartup
            // 
            this.ribbonButtonEveryStartup.Key = "ribbonButtonEveryStartup";
            this.ribbonButtonEveryStartup.Name = "ribbonButtonEveryStartup";
            this.ribbonButtonEveryStartup.Tag = global::AppLimit.NetSparkle.UpdateIntervalScheme.CheckEveryStartup;
            this.ribbonButtonEveryStartup.Text = "Every Startup";
            this.ribbonButtonEveryStartup.ToolTipDescription = "Check for updates on every startup.";
            // 
            // ribbonButtonEveryDay
            // 
            this.ribbonButtonEveryDay.Key = "ribbonButtonEveryDay";
            this.ribbonButtonEveryDay.Name = "ribbonButtonEveryDay";
            this.ribbonButtonEveryDay.Tag = global::AppLimit.NetSparkle.UpdateIntervalScheme.CheckEveryDay;
            this.ribbonButtonEveryDay.Text = "Every Day";
            this.ribbonButtonEveryDay.ToolTipDescription = "Check for updates every day.";
            // 
            // ribbonButtonEveryWeek
            // 
            this.ribbonButtonEveryWeek.Key = "ribbonButtonEveryWeek";
            this.ribbonButtonEveryWeek.Name = "ribbonButtonEveryWeek";
            this.ribbonButtonEveryWeek.Tag = global::AppLimit.NetSparkle.UpdateIntervalScheme.CheckEveryWeek;
            this.ribbonButtonEveryWeek.Text = "Every Week";
            this.ribbonButtonEveryWeek.ToolTipDescription = "Check for updates every week.";
            // 
            // ribbonButtonEveryMonth
            // 
            this.ribbonButtonEveryMonth.Key = "ribbonButtonEveryMonth";
            this.ribbonButtonEveryMonth.Name = "ribbonButtonEveryMonth";
            this.ribbonButtonEveryMonth.Tag = global::AppLimit.NetSparkle.UpdateIntervalScheme.CheckEveryMonth;
            this.ribbonButtonEveryMonth.Text = "Every Month";
            this.ribbonButtonEveryMonth.ToolTipDescription = "Check for updates every month.";
            // 
            // ribbonButtonNever
            // 
            this.ribbonButtonNever.Key = "ribbonButtonNever";
            this.ribbonButtonNever.Name = "ribbonButtonNever";
            this.ribbonButtonNever.Tag = global::AppLimit.NetSparkle.UpdateIntervalScheme.Never;
            this.ribbonButtonNever.Text = "Never";
            this.ribbonButtonNever.ToolTipDescription = "Don\'t check for updates automatically.";
            // 
            // ribbonButtonPurchase
            // 
            this.ribbonButtonPurchase.Image = GalroNix.AppFramework.Properties.Resources.Purchase_32;
            this.ribbonButtonPurchase.Key = "ribbonButtonPurchase";
            this.ribbonButtonPurchase.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
            this.ribbonButtonPurchase.Name = "ribbonButtonPurchase";
            this.ribbonButtonPurchase.SmallImage = GalroNix.AppFramework.Properties.Resources.Purchase_16;
            this.ribbonButtonPurchase.Text = "Purchase";
            this.ribbonButtonPurchase.ToolTipDescription = "Purchase your copy of this great software.";
            this.ribbonButtonPurchase.Click += new System.EventHandler(this.ribbonButtonPurchase_Click);
            // 
            // ribbonButtonLicenseKey
            // 
            this.ribbonButtonLicenseKey.Image = GalroNix.AppFramework.Properties.Resources.LicenseKey_32;
            this.ribbonButtonLicenseKey.Key = "ribbonButtonLicenseKey";
            this.ribbonButtonLicenseKey.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
            this.ribbonButtonLicenseKey.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.SmallWithoutText;
            this.ribbonButtonLicenseKey.Name = "ribbonButtonLicenseKey";
            this.ribbonButtonLicenseKey.SmallImage = GalroNix.AppFramework.Properties.Resources.LicenseKey_16;
            this.ribbonButtonLicenseKey.Text = "License Key";
            this.ribbonButtonLicenseKey.ToolTipDescription = "Enter a license key to stop using the trial version of this software.";
            this.ribbonButtonLicenseKey.Click += new System.EventHandler(this.ribbonButtonLicenseKey_Click);
            // 
            // ribbonButtonHelp
            // 
            this.ribbonButtonHelp.Image = GalroNix.AppFramework.Properties.Resources.Help_32;
            this.ribbonButtonHelp.Key = "ribbonButton1";
            this.ribbonButtonHelp.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
            this.ribbonButtonHelp.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.SmallWithoutText;
            this.ribbonButtonHelp.Name = "ribbonButton1";
            this.ribbonButtonHelp.SmallImage = GalroNix.AppFramework.Properties.Resources.Help_16;
            this.ribbonButtonHelp.Text = "Help";
            this.ribbonButtonHelp.ToolTipDescription = "Show Help File";
            this.ribbonButtonHelp.Click += new System.EventHandler(this.ribbonButtonHelp_Click);
            // 
            // ribbonButtonAbout
            // 
            this.ribbonButtonAbout.Image = GalroNix.AppFramework.Properties.Resources.Info_32;
            this.ribbonButtonAbout.Key = "ribbonButton2";
            this.ribbonButtonAbout.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
            this.ribbonButtonAbout.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.SmallWithoutText;
            this.ribbonButtonAbout.Name = "ribbonButton2";
            this.ribbonButtonAbout.SmallImage = GalroNix.AppFramework.Properties.Resources.Info_16;
            this.ribbonButtonAbout.Text = "About";
            this.ribbonButtonAbout.ToolTipDescription = "Show About Dialog";
            this.ribbonButtonAbout.Click += new System.EventHandler(this.ribbonButtonAbout_Click);
            // 
            // ribbonButtonOpenInstallLocation
            // 
            this.ribbonButtonOpenInstallLocation.Image = GalroNix.AppFramework.Properties.Resources.Open_32;
            this.ribbonButtonOpenInstallLocation.Key = "ribbonButtonOpenInstallLocation";
            this.ribbonButtonOpenInstallLocation.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
            this.ribbonButtonOpenInstallLocation.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.SmallWithoutText;
            this.ribbonButtonOpenInstallLocation.Name = "ribbonButtonOpenInstallLocation";
            this.ribbonButtonOpenInstallLocation.SmallImage = GalroNix.AppFramework.Properties.Resources.Open_16;
            this.ribbonButtonOpenInstallLocation.Text = "Open Install Location";
            this.ribbonButtonOpenInstallLocation.ToolTipDescription = "Open the app\'s install location.";
            this.ribbonButtonOpenInstallLocation.Click += new System.EventHandler(this.ribbonButtonOpenInstallLocation_Click);
            // 
            // ribbonButtonSupport
            // 
            this.ribbonButtonSupport.Image = global::GalroNix.AppFramework.Properties.Resources.Support_32;
            this.ribbonButtonSupport.Key = "ribbonButtonSupport";
            this.ribbonButtonSupport.Name = "ribbonButtonSupport";
            this.ribbonButtonSupport.SmallImage = global::GalroNix.AppFramework.Properties.Resources.Support_16;
            this.ribbonButtonSupport.Style = GalroNix.Windows.Forms.Ribbons.RibbonButtonStyle.Split;
            this.ribbonButtonSupport.Text = "Support";
            // 
            // ribbonTabHelp
            // 
            this.ribbonTabHelp.Groups.Add(this.ribbonGroupProduct);
            this.ribbonTabHelp.Groups.Add(this.ribbonGroupAdvanced);
            this.ribbonTabHelp.Key = "ribbonTabHelp";
            this.ribbonTabHelp.Name = "ribbonTabHelp";
            this.ribbonTabHelp.Text = "Help";
            // 
            // ribbonGroupAdvanced
            // 
            this.ribbonGroupAdvanced.HAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ribbonGroupAdvanced.Items.Add(this.ribbonCheckBoxAutoRun);
            this.ribbonGroupAdvanced.Items.Add(this.ribbonCheckBoxPortable);
            this.ribbonGroupAdvanced.Key = "ribbonGroup1";
            this.ribbonGroupAdvanced.Name = "ribbonGroup1";
            this.ribbonGroupAdvanced.Text = "Advanced";
            // 
            // ribbonCheckBoxAutoRun
            // 
            this.ribbonCheckBoxAutoRun.Key = "ribbonCheckBox1";
            this.ribbonCheckBoxAutoRun.Name = "ribbonCheckBox1";
            this.ribbonCheckBoxAutoRun.Text = "AutoRun";
            this.ribbonCheckBoxAutoRun.ToolTipDescription = "Auto run the application when system startup.\r\n\r\nNotice: in order to avoid slowing down system startup speed, the application will wait 30 seconds to auto run after system startup.";
            this.ribbonCheckBoxAutoRun.ToolTipTitle = "";
            this.ribbonCheckBoxAutoRun.UseLargeBox = true;
            // 
            // ribbonCheckBoxPortable
            // 
            this.ribbonCheckBoxPortable.Key = "ribbonCheckBox1";
            this.ribbonCheckBoxPortable.Name = "ribbonCheckBox1";
            this.ribbonCheckBoxPortable.Text = "Portable";
            this.ribbonCheckBoxPortable.UseLargeBox = true;
            this.ribbonCheckBoxPortable.ToolTipDescription = "Make the application portable.\r\n\r\nIn portable mode, user data and settings will be saved in the install location of application.\r\n\r\nNotice: make sure you have enough privilege to create file in install location.";
            // 
            // ProductCommandView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(977, 574);
            this.Name = "ProductCommandView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Product Command";
            this.ResumeLayout(false);

        }

        #endregion

        #region Ribbon Controls

        public GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonLanguage;

        public GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonSystem;
        public GalroNix.Windows.Forms.Ribbons.RibbonSeparator ribbonSeparator60;
        public GalroNix.Windows.Forms.Ribbons.RibbonTab ribbonTabHelp;
        public GalroNix.Windows.Forms.Ribbons.RibbonGroup ribbonGroupProduct;
        public GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonSupport;
        public GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonWebsite;
        public GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonContactUs;
        public GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonBugReport;
        public GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonUpdates;
        public GalroNix.Windows.Forms.Ribbons.RibbonSeparator ribbonSeparatorAutoUpdate;
        public GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonUpdateNow;
        public GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonEveryWeek;
        public GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonEveryStartup;
        public GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonEveryDay;
        public GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonEveryMonth;
        public GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonNever;
        public GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonPurchase;
        public GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonLicenseKey;
        public GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonOpenInstallLocation;
        public GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonHelp;
        public GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonAbout;
        private GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonForum;
        private GalroNix.Windows.Forms.Ribbons.RibbonGroup ribbonGroupAdvanced;
        private GalroNix.Windows.Forms.Ribbons.RibbonCheckBox ribbonCheckBoxAutoRun;
        private GalroNix.Windows.Forms.Ribbons.RibbonCheckBox ribbonCheckBoxPortable;


        #endregion

    }
}
