/*
 * Builds a fixed-size dialog, centered on its parent, whose whole client area is a single TabPanel
 * styled as a tab dialog. The Header property reads and writes that panel's tab text. The
 * constructor applies the ribbon layout's default back color once InitializeComponent has built
 * the panel.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;
using GalroNix.Windows.Forms.Views;

namespace GalroNix.Windows.Forms.Widgets
{
    public class HeaderViewForm : ViewModelFormCommon
    {
        private System.ComponentModel.IContainer components;
        protected TabPanel mainPanel;

        public HeaderViewForm()
        {
            InitializeComponent();

            this.BackColor = RibbonLayoutManager.DefaultFormBackColor;

        }

        /// <summary>
        /// Hidden from designer serialization so the header is not written into designer code; the
        /// text lives only in mainPanel.TabText.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Header
        {
            get { return mainPanel.TabText; }
            set { mainPanel.TabText = value; }
        }
       

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.mainPanel = new GalroNix.Windows.Forms.TabPanel();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(665, 219);
            this.mainPanel.StyleType = TabPanel.TabPanelStyles.TabDialog;
            this.mainPanel.TabColor = System.Drawing.Color.White;
            this.mainPanel.TabCornerSize = 8;
            this.mainPanel.TabFont = new System.Drawing.Font("Segoe Media Center Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainPanel.TabIndex = 0;
            this.mainPanel.TabText = "Header";
            // 
            // HeaderViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(665, 219);
            this.Controls.Add(this.mainPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "HeaderViewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Header";
            this.ResumeLayout(false);
        }
    }
}
