using GalroNix.Windows.Forms;

namespace App.Setup.FileAssociation
{
    partial class FileAssociationForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileAssociationForm));
            this.okButton = new ActionButton();
            this.cancelButton = new ActionButton();
            this.imlIcons = new System.Windows.Forms.ImageList(this.components);
            this.fbdDestinationFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.contentPanel = new TabPanel();
            this.divider = new DashedLine();
            this.headerLabel = new System.Windows.Forms.Label();
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.clearAllButton = new ActionButton();
            this.lstTypes = new System.Windows.Forms.CheckedListBox();
            this.selectRecommendedButton = new ActionButton();
            this.selectAllButton = new ActionButton();
            this.contentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(404, 413);
            this.okButton.Name = "CMDOK";
            this.okButton.Size = new System.Drawing.Size(75, 21);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.BlueButton = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(485, 413);
            this.cancelButton.Name = "CMDCANCEL";
            this.cancelButton.Size = new System.Drawing.Size(75, 21);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "CANCEL";
            this.cancelButton.BlueButton = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            //
            // imlIcons
            //
            this.imlIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlIcons.ImageStream")));
            this.imlIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imlIcons.Images.SetKeyName(0, "Configuration 64");
            // 
            // contentPanel
            // 
            this.contentPanel.Controls.Add(this.divider);
            this.contentPanel.Controls.Add(this.lstTypes);
            this.contentPanel.Controls.Add(this.headerLabel);
            this.contentPanel.Controls.Add(this.selectRecommendedButton);
            this.contentPanel.Controls.Add(this.clearAllButton);
            this.contentPanel.Controls.Add(this.pbIcon);
            this.contentPanel.Controls.Add(this.selectAllButton);
            this.contentPanel.Controls.Add(this.cancelButton);
            this.contentPanel.Controls.Add(this.okButton);
            this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentPanel.Location = new System.Drawing.Point(0, 0);
            this.contentPanel.Name = "tbPanel";
            this.contentPanel.Size = new System.Drawing.Size(594, 463);
            this.contentPanel.StyleType = TabPanel.TabPanelStyles.TabDialog;
            this.contentPanel.BackColor = System.Drawing.Color.White;
            this.contentPanel.Padding = new System.Windows.Forms.Padding(8);
            this.contentPanel.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contentPanel.TabIndex = 6;
            this.contentPanel.TabText = "FILE TYPE ASSOCIATION";
            // 
            // divider
            // 
            this.divider.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.divider.Angle = 90F;
            this.divider.BackColor = System.Drawing.Color.Transparent;
            this.divider.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
            this.divider.LineColor = System.Drawing.Color.SkyBlue;
            this.divider.Location = new System.Drawing.Point(8, 390);
            this.divider.Name = "separator1";
            this.divider.Size = new System.Drawing.Size(574, 3);
            this.divider.TabIndex = 10;
            // 
            // selectRecommendedButton
            // 
            this.selectRecommendedButton.Location = new System.Drawing.Point(194, 350);
            this.selectRecommendedButton.Name = "CMDSELECTALL";
            this.selectRecommendedButton.Size = new System.Drawing.Size(193, 21);
            this.selectRecommendedButton.TabIndex = 4;
            this.selectRecommendedButton.Text = "SELECT ALL UNASSOCIATED TYPES";
            this.selectRecommendedButton.BlueButton = true;
            this.selectRecommendedButton.Click += new System.EventHandler(this.selectRecommendedButton_Click);
            // 
            // clearAllButton
            // 
            this.clearAllButton.Location = new System.Drawing.Point(113, 350);
            this.clearAllButton.Name = "CMDCLEARSELECTION";
            this.clearAllButton.Size = new System.Drawing.Size(75, 21);
            this.clearAllButton.TabIndex = 3;
            this.clearAllButton.Text = "CLEAR";
            this.clearAllButton.BlueButton = true;
            this.clearAllButton.Click += new System.EventHandler(this.ClearSelection);
            // 
            // pbIcon
            // 
            this.pbIcon.BackColor = System.Drawing.Color.Transparent;
            this.pbIcon.Image = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.Configuration_64;
            this.pbIcon.Location = new System.Drawing.Point(32, 49);
            this.pbIcon.Name = "PBICON";
            this.pbIcon.Size = new System.Drawing.Size(50, 47);
            this.pbIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbIcon.TabIndex = 8;
            this.pbIcon.TabStop = false;
            // 
            // headerLabel
            // 
            this.headerLabel.BackColor = System.Drawing.Color.Transparent;
            this.headerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(130)))), ((int)(((byte)(196)))));
            this.headerLabel.Location = new System.Drawing.Point(88, 50);
            this.headerLabel.Name = "STRMESSAGE";
            this.headerLabel.Size = new System.Drawing.Size(271, 46);
            this.headerLabel.TabIndex = 7;
            this.headerLabel.Text = "WeZip Easy is not yet associated with any file type";
            // 
            // lstTypes
            // 
            this.lstTypes.CheckOnClick = true;
            this.lstTypes.FormattingEnabled = true;
            this.lstTypes.Location = new System.Drawing.Point(32, 119);
            this.lstTypes.MultiColumn = true;
            this.lstTypes.Name = "LSTTYPES";
            this.lstTypes.Size = new System.Drawing.Size(528, 212);
            this.lstTypes.TabIndex = 9;
            // 
            // selectAllButton
            // 
            this.selectAllButton.Location = new System.Drawing.Point(32, 350);
            this.selectAllButton.Name = "CMDSELECTASSOCIATED";
            this.selectAllButton.Size = new System.Drawing.Size(75, 21);
            this.selectAllButton.TabIndex = 2;
            this.selectAllButton.Text = "SELECT";
            this.selectAllButton.BlueButton = true;
            this.selectAllButton.Click += new System.EventHandler(this.selectAllButton_Click);
            // 
            // FileAssociationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 463);
            this.Controls.Add(this.contentPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FileTypeAssociationOptionsDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FILE TYPE ASSOCIATION";
            this.contentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        // The fields InitializeComponent creates (missing from the repo).
        private ActionButton okButton;
        private ActionButton cancelButton;
        private TabPanel contentPanel;
        private DashedLine divider;
        private System.Windows.Forms.Label headerLabel;
        private ActionButton clearAllButton;
        private ActionButton selectRecommendedButton;
        private ActionButton selectAllButton;


        private System.Windows.Forms.ImageList imlIcons;
        private System.Windows.Forms.FolderBrowserDialog fbdDestinationFolder;
        private System.Windows.Forms.PictureBox pbIcon;
        private System.Windows.Forms.CheckedListBox lstTypes;
    }
}
