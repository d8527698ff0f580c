using GalroNix.Windows.Forms;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Framework;
using GalroNix.Windows;

namespace GalroNix.Windows.Forms
{
    partial class TextContentView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.textBoxContent = new ZoomableTextBox();
            this.buttonSaveAs = new WSButton();
            this.buttonCopyToClipboard = new WSButton();
            this.panelContent.SuspendLayout();
            this.commandBottomBar.LeftPanel.SuspendLayout();
            this.commandBottomBar.RightPanel.SuspendLayout();
            this.commandBottomBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // bannerControl
            // 
            this.bannerControl.Size = new System.Drawing.Size(480, 70);
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.textBoxContent);
            this.panelContent.Size = new System.Drawing.Size(480, 319);
            // 
            // commandBottomBar.CloseButton
            // 
            this.commandBottomBar.CloseButton.Location = new System.Drawing.Point(37, 14);
            // 
            // commandBottomBar.LeftPanel
            // 
            this.commandBottomBar.LeftPanel.Controls.Add(this.buttonSaveAs);
            this.commandBottomBar.LeftPanel.Controls.Add(this.buttonCopyToClipboard);
            this.commandBottomBar.LeftPanel.Size = new System.Drawing.Size(273, 53);
            // 
            // commandBottomBar
            // 
            this.commandBottomBar.Location = new System.Drawing.Point(0, 389);
            // 
            // commandBottomBar.RightPanel
            // 
            this.commandBottomBar.RightPanel.Location = new System.Drawing.Point(355, 0);
            this.commandBottomBar.RightPanel.Size = new System.Drawing.Size(125, 53);
            this.commandBottomBar.Size = new System.Drawing.Size(480, 53);
            this.commandBottomBar.UseCloseButton = true;
            // 
            // textBoxContent
            // 
            this.textBoxContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxContent.Location = new System.Drawing.Point(0, 0);
            this.textBoxContent.Multiline = true;
            this.textBoxContent.Name = "textBoxContent";
            this.textBoxContent.Size = new System.Drawing.Size(480, 319);
            this.textBoxContent.TabIndex = 0;
            this.textBoxContent.ScrollBars = ScrollBars.Vertical;
            // 
            // buttonSaveAs
            // 
            this.buttonSaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSaveAs.Location = new System.Drawing.Point(13, 14);
            this.buttonSaveAs.Name = "buttonSaveAs";
            this.buttonSaveAs.Size = new System.Drawing.Size(75, 25);
            this.buttonSaveAs.TabIndex = 3;
            this.buttonSaveAs.Text = "Save As";
            // 
            // buttonCopyToClipboard
            // 
            this.buttonCopyToClipboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCopyToClipboard.Location = new System.Drawing.Point(94, 14);
            this.buttonCopyToClipboard.Name = "buttonCopyToClipboard";
            this.buttonCopyToClipboard.Size = new System.Drawing.Size(131, 25);
            this.buttonCopyToClipboard.TabIndex = 4;
            this.buttonCopyToClipboard.Text = "Copy to Clipboard";
            // 
            // TextContentView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 442);
            this.Name = "TextContentView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MarkupContentView";
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            this.commandBottomBar.LeftPanel.ResumeLayout(false);
            this.commandBottomBar.RightPanel.ResumeLayout(false);
            this.commandBottomBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public ZoomableTextBox textBoxContent;
        public WSButton buttonSaveAs;
        public WSButton buttonCopyToClipboard;
    }
}
