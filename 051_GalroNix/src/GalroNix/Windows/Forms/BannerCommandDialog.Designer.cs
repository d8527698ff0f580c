using System.ComponentModel;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
	partial class BannerCommandDialog
	{
		private IContainer components = null;
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.bannerControl = new GalroNix.Windows.Forms.BannerControl();
            this.panelContent = new WSContentPanel();
            this.commandBottomBar = new WSCommandBottomBar();
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // bannerControl
            // 
            this.bannerControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.bannerControl.Location = new System.Drawing.Point(0, 0);
            this.bannerControl.Name = "bannerControl";
            this.bannerControl.Size = new System.Drawing.Size(457, 70);
            this.bannerControl.TabIndex = 10;
            this.bannerControl.Text = "bannerControl";
            // 
            // panelContent
            // 
            this.panelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContent.Location = new System.Drawing.Point(0, 70);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(457, 170);
            this.panelContent.TabIndex = 11;
            // 
            // commandBottomBar
            // 
            this.commandBottomBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.commandBottomBar.Location = new System.Drawing.Point(0, 240);
            this.commandBottomBar.Name = "commandBottomBar";
            this.commandBottomBar.Size = new System.Drawing.Size(457, 53);
            this.commandBottomBar.TabIndex = 0;
            // 
            // BannerCommandDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(457, 293);
            this.Controls.Add(this.panelContent);
            this.Controls.Add(this.bannerControl);
            this.Controls.Add(this.commandBottomBar);
            this.Name = "BannerCommandDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            this.ResumeLayout(false);

		}

        public BannerControl bannerControl;
        public WSContentPanel panelContent;
        public WSCommandBottomBar commandBottomBar;
    }
}
