using Localization;

namespace FileActions
{
    partial class FileActionForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.cmbBxProcessManager = new StyledLabel();
            this.cmbBxFollowers = new System.Windows.Forms.ComboBox();
            this.lblSelect = new System.Windows.Forms.Label();
            this.cmsState = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiCustomize = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.cmiReset = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmiDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.llblHelp = new SplitButton();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).BeginInit();
            this.layoutPanel.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.cmsState.SuspendLayout();
            this.SuspendLayout();
            // 
            // iconPictureBox
            // 
            this.iconPictureBox.Image = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.Smart_Application_128;
            this.iconPictureBox.Location = new System.Drawing.Point(7, 40);
            this.iconPictureBox.Size = new System.Drawing.Size(127, 129);
            // 
            // headerLabel
            // 
            this.headerLabel.SetFontSize(20f);
            this.headerLabel.Text = StringTable.GetString357();
            // 
            // optionCheckBox
            // 
            this.optionCheckBox.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString1(), global::GalroNix.WeZipEasy.Presentation.Properties.Settings.Default, StringTable.GetString103(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.optionCheckBox.Location = new System.Drawing.Point(23, 197);
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.cmbBxProcessManager);
            this.mainPanel.Controls.Add(this.lblSelect);
            this.mainPanel.Controls.Add(this.cmbBxFollowers);
            this.mainPanel.Controls.Add(this.llblHelp);
            this.mainPanel.TabText = StringTable.GetString284();
            this.mainPanel.Controls.SetChildIndex(this.llblHelp, 0);
            this.mainPanel.Controls.SetChildIndex(this.cmbBxFollowers, 0);
            this.mainPanel.Controls.SetChildIndex(this.lblSelect, 0);
            this.mainPanel.Controls.SetChildIndex(this.cmbBxProcessManager, 0);
            this.mainPanel.Controls.SetChildIndex(this.iconPictureBox, 0);
            this.mainPanel.Controls.SetChildIndex(this.optionCheckBox, 0);
            this.mainPanel.Controls.SetChildIndex(this.headerLabel, 0);
            this.mainPanel.Controls.SetChildIndex(this.layoutPanel, 0);
            // 
            // cmbBxProcessManager
            // 
            this.cmbBxProcessManager.AutoSize = true;
            this.cmbBxProcessManager.BackColor = System.Drawing.Color.Transparent;
            this.cmbBxProcessManager.Font = new System.Drawing.Font(StringTable.GetString339(), 12f, System.Drawing.FontStyle.Bold);
            this.cmbBxProcessManager.ForeColor = System.Drawing.Color.FromArgb(66, 130, 196);
            this.cmbBxProcessManager.Location = new System.Drawing.Point(42, 163);
            this.cmbBxProcessManager.Name = StringTable.GetString358();
            this.cmbBxProcessManager.Size = new System.Drawing.Size(0, 20);
            this.cmbBxProcessManager.TabIndex = 14;
            // 
            // cmbBxFollowers
            // 
            this.cmbBxFollowers.FormattingEnabled = true;
            this.cmbBxFollowers.Location = new System.Drawing.Point(246, 150);
            this.cmbBxFollowers.Name = StringTable.GetString359();
            this.cmbBxFollowers.Size = new System.Drawing.Size(186, 21);
            this.cmbBxFollowers.TabIndex = 15;
            // 
            // lblSelect
            // 
            this.lblSelect.AutoSize = true;
            this.lblSelect.BackColor = System.Drawing.Color.Transparent;
            this.lblSelect.Location = new System.Drawing.Point(159, 153);
            this.lblSelect.Name = StringTable.GetString360();
            this.lblSelect.Size = new System.Drawing.Size(81, 13);
            this.lblSelect.TabIndex = 16;
            this.lblSelect.Text = StringTable.GetString361();
            // 
            // cmsState
            // 
            this.cmsState.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiCustomize,
            this.cmiSeparator,
            this.cmiReset,
            this.cmiSaveAs,
            this.cmiSeparator2,
            this.cmiDelete});
            this.cmsState.Name = StringTable.GetString362();
            this.cmsState.Size = new System.Drawing.Size(304, 104);
            // 
            // cmiCustomize
            // 
            this.cmiCustomize.Name = StringTable.GetString363();
            this.cmiCustomize.Size = new System.Drawing.Size(303, 22);
            this.cmiCustomize.Text = StringTable.GetString364();
            this.cmiCustomize.ToolTipText = StringTable.GetString365();
            this.cmiCustomize.Click += new System.EventHandler(this.cmiCustomize_Click);
            // 
            // cmiSeparator
            // 
            this.cmiSeparator.Name = StringTable.GetString366();
            this.cmiSeparator.Size = new System.Drawing.Size(300, 6);
            // 
            // cmiReset
            // 
            this.cmiReset.Name = StringTable.GetString367();
            this.cmiReset.Size = new System.Drawing.Size(303, 22);
            this.cmiReset.Text = StringTable.GetString368();
            this.cmiReset.ToolTipText = StringTable.GetString369();
            this.cmiReset.Click += new System.EventHandler(this.cmiReset_Click);
            // 
            // cmiSaveAs
            // 
            this.cmiSaveAs.Name = StringTable.GetString370();
            this.cmiSaveAs.Size = new System.Drawing.Size(303, 22);
            this.cmiSaveAs.Text = StringTable.GetString371();
            this.cmiSaveAs.ToolTipText = StringTable.GetString372();
            this.cmiSaveAs.Click += new System.EventHandler(this.cmiSaveAs_Click);
            // 
            // cmiSeparator2
            // 
            this.cmiSeparator2.Name = StringTable.GetString373();
            this.cmiSeparator2.Size = new System.Drawing.Size(300, 6);
            // 
            // cmiDelete
            // 
            this.cmiDelete.Name = StringTable.GetString374();
            this.cmiDelete.Size = new System.Drawing.Size(303, 22);
            this.cmiDelete.Text = StringTable.GetString375();
            this.cmiDelete.ToolTipText = StringTable.GetString376();
            this.cmiDelete.Click += new System.EventHandler(this.cmiDelete_Click);
            // 
            // llblHelp
            // 
            this.llblHelp.SetShowSplit(true);
            this.llblHelp.SetClickedImageKey(StringTable.GetString377());
            this.llblHelp.ContextMenuStrip = this.cmsState;
            this.llblHelp.SetDisabledImageKey(StringTable.GetString378());
            this.llblHelp.SetFocusedImageKey(StringTable.GetString379());
            this.llblHelp.SetHoverImageKey(StringTable.GetString380());
            this.llblHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llblHelp.ImageKey = StringTable.GetString381();
            this.llblHelp.Location = new System.Drawing.Point(348, 184);
            this.llblHelp.Name = StringTable.GetString382();
            this.llblHelp.SetNormalImageKey(StringTable.GetString381());
            this.llblHelp.Size = new System.Drawing.Size(72, 23);
            this.llblHelp.TabIndex = 17;
            this.llblHelp.Text = StringTable.GetString252();
            this.llblHelp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.llblHelp.UseVisualStyleBackColor = true;
            // 
            // FileActionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(665, 237);
            base.SetHeaderImage(global::GalroNix.WeZipEasy.Presentation.Properties.Resources.Smart_Application_128);
            this.Name = StringTable.GetString383();
            this.Text = StringTable.GetString284();
            this.Controls.SetChildIndex(this.mainPanel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).EndInit();
            this.layoutPanel.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.cmsState.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        // The fields InitializeComponent creates (missing from the repo).
        private System.ComponentModel.IContainer components = null;
        private StyledLabel cmbBxProcessManager;
        private System.Windows.Forms.ComboBox cmbBxFollowers;
        private System.Windows.Forms.Label lblSelect;
        private System.Windows.Forms.ContextMenuStrip cmsState;
        private System.Windows.Forms.ToolStripMenuItem cmiCustomize;
        private System.Windows.Forms.ToolStripSeparator cmiSeparator;
        private System.Windows.Forms.ToolStripMenuItem cmiReset;
        private System.Windows.Forms.ToolStripMenuItem cmiSaveAs;
        private System.Windows.Forms.ToolStripSeparator cmiSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cmiDelete;
        private SplitButton llblHelp;
        private string file;
        private System.Drawing.Bitmap fileIcon;
        private string settingsFile;

    }
}
