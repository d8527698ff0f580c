/*
 * Builds a dialog with a banner docked at the top, a content panel filling the middle and a
 * command bar docked at the bottom, on the ribbon view-model form base. The constructor restyles
 * the panel and hooks the bar's Paint event to draw a delimiter. SetTitleImage fills in the banner
 * afterwards.
 */
using System.Windows.Forms;
using System.Drawing;

namespace GalroNix.Windows.Forms
{
    public class BannerRibbonCommandDialog : GalroNix.Windows.Forms.Ribbons.RibbonViewModelForm
    {
        private System.ComponentModel.IContainer components;
        public BannerRibbon bannerControl;
        public WSContentPanel panelContent;
        public WSCommandBottomBar commandBottomBar;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The Fill panel is added first, so it gets the lowest child index. Docking lays out the
        /// banner and the bottom bar first, and the panel takes the space that is left.
        /// </summary>
        private void InitializeComponent()
        {
            this.bannerControl = new GalroNix.Windows.Forms.BannerRibbon();
            this.panelContent = new GalroNix.Windows.Forms.WSContentPanel();
            this.commandBottomBar = new GalroNix.Windows.Forms.WSCommandBottomBar();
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
            // BannerRibbonCommandDialog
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

        /// <summary>
        /// InitializeComponent must run first because the styling below works on the child controls
        /// it creates.
        /// </summary>
        public BannerRibbonCommandDialog()
        {
            InitializeComponent();
            panelContent.PaintMetroLine = false;
            panelContent.BottomGradientVisible = true;
            panelContent.Theme = ContentPanelTheme.White;
            Ribbons.RibbonLayoutManager.AddControlGradientBackStyleable(commandBottomBar);
            commandBottomBar.Paint += new System.Windows.Forms.PaintEventHandler(commandBottomBar_Paint);
            commandBottomBar.CustomPaintEnabled = true;
        }

        private void commandBottomBar_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Draws the delimiter over the bar's whole client rectangle on every repaint.
            BannerFactory.PaintDelimiter(e.Graphics, commandBottomBar.ClientRectangle, false);
        }

        public void SetTitleImage(string p, Bitmap image)
        {
            bannerControl.Title = p;
            bannerControl.Image = image;
        }
    }
}
