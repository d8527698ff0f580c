using GalroNix.Windows.Forms;

namespace App.Setup.SourceSelection
{
    partial class SourceChooserForm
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
            this.divider = new DashedLine();
            this.folderButton = new ImageButton();
            this.contentPanel = new TabPanel();
            this.fileButton = new ImageButton();
            this.contentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // divider
            // 
            this.divider.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.divider.Angle = 90F;
            this.divider.BackColor = System.Drawing.Color.Transparent;
            this.divider.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
            this.divider.LineColor = System.Drawing.Color.SkyBlue;
            this.divider.Location = new System.Drawing.Point(39, 250);
            this.divider.Name = "separator1";
            this.divider.Size = new System.Drawing.Size(632, 3);
            this.divider.TabIndex = 0;
            // 
            // folderButton
            // 
            this.folderButton.BackColor = System.Drawing.Color.Transparent;
            this.folderButton.AutoEllipsis = true;
            this.folderButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.folderButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(130)))), ((int)(((byte)(196)))));
            this.folderButton.Image = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.Select_Folder_128;
            this.folderButton.Location = new System.Drawing.Point(39, 278);
            this.folderButton.Name = "LNKBROWSEFORFOLDERS";
            this.folderButton.Size = new System.Drawing.Size(634, 151);
            this.folderButton.TabIndex = 1;
            this.folderButton.Text = "BROWSE FOR FOLDERS";
            this.folderButton.Click += new System.EventHandler(this.LoadFolders);
            // 
            // contentPanel
            // 
            this.contentPanel.Controls.Add(this.fileButton);
            this.contentPanel.Controls.Add(this.folderButton);
            this.contentPanel.Controls.Add(this.divider);
            this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentPanel.Location = new System.Drawing.Point(0, 0);
            this.contentPanel.Name = "tbPanel";
            this.contentPanel.Size = new System.Drawing.Size(702, 510);
            this.contentPanel.StyleType = TabPanel.TabPanelStyles.TabDialog;
            this.contentPanel.BackColor = System.Drawing.Color.White;
            this.contentPanel.Padding = new System.Windows.Forms.Padding(8);
            this.contentPanel.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contentPanel.TabIndex = 2;
            this.contentPanel.TabText = "ADD ITEMS";
            // 
            // fileButton
            // 
            this.fileButton.BackColor = System.Drawing.Color.Transparent;
            this.fileButton.AutoEllipsis = true;
            this.fileButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fileButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(130)))), ((int)(((byte)(196)))));
            this.fileButton.Image = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.Select_File_128;
            this.fileButton.Location = new System.Drawing.Point(28, 66);
            this.fileButton.Name = "LNKBROWSEFORFILES";
            this.fileButton.Size = new System.Drawing.Size(611, 151);
            this.fileButton.TabIndex = 2;
            this.fileButton.Text = "BROWSE FOR FILES";
            this.fileButton.Click += new System.EventHandler(this.LoadFiles);
            // 
            // SourceChooserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(702, 510);
            this.Controls.Add(this.contentPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "AddItemsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ADD ITEMS";
            this.contentPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        // The fields InitializeComponent creates (missing from the repo).
        private DashedLine divider;
        private ImageButton folderButton;
        private TabPanel contentPanel;
        private ImageButton fileButton;

    }
}
