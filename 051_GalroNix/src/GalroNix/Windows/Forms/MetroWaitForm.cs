/*
 * Shows a small wait dialog, centred on its parent, with a "Processing" banner above a panel that
 * centres a loading bar; callers can reach the banner through Banner.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    public class MetroWaitForm : Form
    {
        private IContainer components = null;

        public BannerControl bannerControl;
        public WSContentPanel panelContent;


        private ImageLoadingBar wPictureBox1;
        private AlignmentLayoutPanel alignmentLayoutPanel1;
      
        

        public MetroWaitForm()
        {
            InitializeComponent();
        }

        public BannerControl Banner { get => bannerControl;  }

        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The banner is added after the fill panel, so WinForms docks it first along the top and
        /// the panel fills what is left.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelContent = new WSContentPanel();
            this.alignmentLayoutPanel1 = new AlignmentLayoutPanel();
            this.wPictureBox1 = new ImageLoadingBar();
            this.bannerControl = new BannerControl();
            this.panelContent.SuspendLayout();
            this.alignmentLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.alignmentLayoutPanel1);
            this.panelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContent.Location = new System.Drawing.Point(0, 70);
            this.panelContent.Name = "panelContent";
            this.panelContent.PaintMetroLine = false;
            this.panelContent.Size = new System.Drawing.Size(376, 110);
            this.panelContent.TabIndex = 11;
            this.panelContent.Theme = GalroNix.Windows.ContentPanelTheme.Light;
            // 
            // alignmentLayoutPanel1
            // 
            this.alignmentLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.alignmentLayoutPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.alignmentLayoutPanel1.Controls.Add(this.wPictureBox1);
            this.alignmentLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alignmentLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.alignmentLayoutPanel1.Name = "alignmentLayoutPanel1";
            this.alignmentLayoutPanel1.Size = new System.Drawing.Size(376, 110);
            this.alignmentLayoutPanel1.TabIndex = 4;
            // 
            // wPictureBox1
            // 
            this.wPictureBox1.Location = new System.Drawing.Point(60, 45);
            this.wPictureBox1.Name = "wPictureBox1";
            this.wPictureBox1.Size = new System.Drawing.Size(256, 20);
            this.wPictureBox1.TabIndex = 3;
            this.wPictureBox1.TabStop = false;
            // 
            // bannerControl
            // 
            this.bannerControl.Description = "please wait a little while...";
            this.bannerControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.bannerControl.Image = global::GalroNix.Windows.Forms.Ribbons.Properties.Resources.wait;
            this.bannerControl.Location = new System.Drawing.Point(0, 0);
            this.bannerControl.Name = "bannerControl";
            this.bannerControl.Size = new System.Drawing.Size(376, 70);
            this.bannerControl.TabIndex = 10;
            this.bannerControl.Text = "bannerControl";
            this.bannerControl.Title = "Processing";
            // 
            // MetroWaitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 160);
            this.Controls.Add(this.panelContent);
            this.Controls.Add(this.bannerControl);
            this.Name = "MetroWaitForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.panelContent.ResumeLayout(false);
            this.alignmentLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wPictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
