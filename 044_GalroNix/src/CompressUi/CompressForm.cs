/*
 * Progress window for compression. The constructor lays out the form, then takes its icon from the
 * shared help service and its banner image from resources.
 */
using GalroNix.Windows.Forms.Widgets;
using System.Windows.Forms;
using Localization;

namespace CompressUi
{
    public class CompressForm : SessionProgressForm
    {
        public CompressForm()
        {
            InitializeComponent();
            this.Icon = ((HelpService)GalroNix.AppFramework.AppContextCommonGeneric<DefaultPaths>.Default).AppIcon;
            base.Image = GalroNix.WeZipEasy.Presentation.Properties.Resources.Compress_128;
        }

        private void InitializeComponent()
        {
            this.bannerControl.SuspendLayout();
            this.panelContent.SuspendLayout();
            this.SuspendLayout();
            this.Content = StringTable.GetString400();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 215);
            this.Name = StringTable.GetString401();
            this.bannerControl.ResumeLayout(false);
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
