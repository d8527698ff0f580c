using System.Windows.Forms;
using Localization;

namespace CompressUi
{
    public class CompressForm : TaskProgressForm
    {
        public CompressForm()
        {
            InitializeComponent();
            // The cast requires the shared app context to be a HelpService; otherwise it throws.
            this.Icon = ((HelpService)GalroNix.AppFramework.AppContextCommonGeneric<DefaultPaths>.Default).GetAppIcon();
            base.SetBannerImage(GalroNix.WeZipEasy.Presentation.Properties.Resources.Compress_128);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.pctBxBanner)).BeginInit();
            this.ContentArea.SuspendLayout();
            this.SuspendLayout();
            this.lblMessage.Text = StringTable.GetString400();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 215);
            this.Name = StringTable.GetString401();
            ((System.ComponentModel.ISupportInitialize)(this.pctBxBanner)).EndInit();
            this.ContentArea.ResumeLayout(false);
            this.ContentArea.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
