namespace GalroNix.AppFramework.Presentation
{
    partial class AboutRibbonForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textBoxInfo = new System.Windows.Forms.TextBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.listView1 = new GalroNix.Windows.Forms.WListView();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderVersion = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPath = new System.Windows.Forms.ColumnHeader();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.buttonCopyInfo = new System.Windows.Forms.Button();
            this.columnHeaderBuildMode = new System.Windows.Forms.ColumnHeader();
            this.mainRibbon = new GalroNix.Windows.Forms.Ribbons.Ribbon();
            this.ribbonTabHome = new GalroNix.Windows.Forms.Ribbons.RibbonTab();
            this.ribbonGroupOptions = new GalroNix.Windows.Forms.Ribbons.RibbonGroup();
            this.controlPageContainer1 = new GalroNix.Windows.Forms.ControlPageContainer();
            this.controlPage1 = new GalroNix.Windows.Forms.ControlPage();
            this.controlPage2 = new GalroNix.Windows.Forms.ControlPage();
            this.controlPage3 = new GalroNix.Windows.Forms.ControlPage();
            this.controlPage4 = new GalroNix.Windows.Forms.ControlPage();
            this.controlPage5 = new GalroNix.Windows.Forms.ControlPage();
            this.wStatusStrip1 = new GalroNix.Windows.Forms.WStatusStrip();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.controlPageContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainRibbon.ApplicationMenu.DropDown
            // 
            this.mainRibbon.ApplicationMenu.DropDown.Location = new System.Drawing.Point(0, 0);
            this.mainRibbon.ApplicationMenu.DropDown.Name = "RibbonApplicationMenuDropDown";
            this.mainRibbon.ApplicationMenu.DropDown.Size = new System.Drawing.Size(527, 447);
            this.mainRibbon.ApplicationMenu.DropDown.TabIndex = 0;
            this.mainRibbon.CaptionBarVisible = false;
            this.mainRibbon.Location = new System.Drawing.Point(0, 0);
            this.mainRibbon.Name = "mainRibbon";
            this.mainRibbon.QuickAccessToolbar.Position = GalroNix.Windows.Forms.Ribbons.RibbonQuickAccessToolbarPosition.Below;
            this.mainRibbon.QuickAccessToolbar.Visible = false;
            this.mainRibbon.Size = new System.Drawing.Size(481, 115);
            this.mainRibbon.TabIndex = 0;
            this.mainRibbon.Tabs.Add(this.ribbonTabHome);
            this.mainRibbon.TabSpacing = 6;
            // 
            // ribbonTabHome
            // 
            this.ribbonTabHome.Groups.Add(this.ribbonGroupOptions);
            this.ribbonTabHome.Key = "ribbonTab1";
            this.ribbonTabHome.Name = "ribbonTab1";
            this.ribbonTabHome.Text = "Home";
            // 
            // ribbonGroupOptions
            // 
            this.ribbonGroupOptions.Key = "ribbonGroup1";
            this.ribbonGroupOptions.Name = "ribbonGroup1";
            this.ribbonGroupOptions.Text = "Pages";
            // 
            // controlPageContainer1
            // 
            this.controlPageContainer1.Controls.Add(this.controlPage2);
            this.controlPageContainer1.Controls.Add(this.controlPage1);
            this.controlPageContainer1.Controls.Add(this.controlPage3);
            this.controlPageContainer1.Controls.Add(this.controlPage4);
            this.controlPageContainer1.Controls.Add(this.controlPage5);
            this.controlPageContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlPageContainer1.Location = new System.Drawing.Point(0, 115);
            this.controlPageContainer1.Name = "controlPageContainer1";
            this.controlPageContainer1.SelectedPage = this.controlPage1;
            this.controlPageContainer1.Size = new System.Drawing.Size(481, 248);
            this.controlPageContainer1.TabIndex = 1;
            // 
            // controlPage1
            // 
            this.controlPage1.EnabledGlow = true;
            this.controlPage1.EnabledGlowDescendant = true;
            this.controlPage1.GlowColor = System.Drawing.Color.Empty;
            this.controlPage1.Location = new System.Drawing.Point(0, 0);
            this.controlPage1.Name = "controlPage1";
            this.controlPage1.PageImage = global::GalroNix.AppFramework.Properties.Resources.green;
            this.controlPage1.PageText = "Start";
            this.controlPage1.Size = new System.Drawing.Size(481, 248);
            this.controlPage1.Text = "controlPage1";
            // 
            // controlPage2
            // 
            this.controlPage2.EnabledGlow = true;
            this.controlPage2.EnabledGlowDescendant = true;
            this.controlPage2.GlowColor = System.Drawing.Color.Empty;
            this.controlPage2.Location = new System.Drawing.Point(0, 0);
            this.controlPage2.Name = "controlPage2";
            this.controlPage2.PageImage = global::GalroNix.AppFramework.Properties.Resources.Info_32;
            this.controlPage2.PageText = "About";
            this.controlPage2.Size = new System.Drawing.Size(0, 0);
            this.controlPage2.Text = "controlPage2";
            // 
            // controlPage3
            // 
            this.controlPage3.EnabledGlow = true;
            this.controlPage3.EnabledGlowDescendant = true;
            this.controlPage3.GlowColor = System.Drawing.Color.Empty;
            this.controlPage3.Location = new System.Drawing.Point(0, 0);
            this.controlPage3.Name = "controlPage3";
            this.controlPage3.PageImage = global::GalroNix.AppFramework.Properties.Resources.table;
            this.controlPage3.PageText = "Modules";
            this.controlPage3.Size = new System.Drawing.Size(0, 0);
            this.controlPage3.Text = "controlPage3";
            // 
            // controlPage4
            // 
            this.controlPage4.EnabledGlow = true;
            this.controlPage4.EnabledGlowDescendant = true;
            this.controlPage4.GlowColor = System.Drawing.Color.Empty;
            this.controlPage4.Location = new System.Drawing.Point(0, 0);
            this.controlPage4.Name = "controlPage4";
            this.controlPage4.PageImage = global::GalroNix.AppFramework.Properties.Resources.License_64;
            this.controlPage4.PageText = "License";
            this.controlPage4.Size = new System.Drawing.Size(0, 0);
            this.controlPage4.Text = "controlPage4";
            // 
            // controlPage5
            // 
            this.controlPage5.EnabledGlow = true;
            this.controlPage5.EnabledGlowDescendant = true;
            this.controlPage5.GlowColor = System.Drawing.Color.Empty;
            this.controlPage5.Location = new System.Drawing.Point(0, 0);
            this.controlPage5.Name = "controlPage5";
            this.controlPage5.PageImage = global::GalroNix.AppFramework.Properties.Resources.dialog_warning;
            this.controlPage5.PageText = "Error Log";
            this.controlPage5.Size = new System.Drawing.Size(481, 248);
            this.controlPage5.Text = "controlPage5";
            // 
            // wStatusStrip1
            // 
            this.wStatusStrip1.Location = new System.Drawing.Point(0, 363);
            this.wStatusStrip1.Name = "wStatusStrip1";
            this.wStatusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.wStatusStrip1.Size = new System.Drawing.Size(481, 22);
            this.wStatusStrip1.TabIndex = 2;
            this.wStatusStrip1.Text = "wStatusStrip1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(512, 199);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // controlPage1 - End
            // 
            this.controlPage1.Controls.Add(this.pictureBox1);
            // 
            // controlPage2 - Start
            // 
            this.controlPage2.Controls.Add(this.textBoxInfo);
            // 
            // controlPage2 - End
            // 
            // 
            // textBoxInfo
            // 
            this.textBoxInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxInfo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxInfo.Location = new System.Drawing.Point(3, 3);
            this.textBoxInfo.Multiline = true;
            this.textBoxInfo.Name = "textBoxInfo";
            this.textBoxInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxInfo.Size = new System.Drawing.Size(478, 152);
            this.textBoxInfo.TabIndex = 0;
            // 
            // controlPage4 - Start
            // 
            this.controlPage4.Controls.Add(this.richTextBox1);
            // 
            // controlPage4 - End
            // 
            // 
            // richTextBox1
            // 
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Location = new System.Drawing.Point(3, 3);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(478, 152);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // listView1
            // 
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderName,
            this.columnHeaderVersion,
            this.columnHeaderBuildMode,
            this.columnHeaderPath});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.Location = new System.Drawing.Point(3, 3);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(478, 152);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // controlPage3 - Start
            // 
            this.controlPage3.Controls.Add(this.listView1);
            // 
            // controlPage3 - End
            // 
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "Name";
            this.columnHeaderName.Width = 104;
            // 
            // columnHeaderVersion
            // 
            this.columnHeaderVersion.Text = "Version";
            this.columnHeaderVersion.Width = 63;
            // 
            // columnHeaderPath
            // 
            this.columnHeaderPath.Text = "Path";
            this.columnHeaderPath.Width = 305;
            // 
            // controlPage5 - Start
            // 
            this.controlPage5.Controls.Add(this.textBoxLog);
            // 
            // controlPage5 - End
            // 
            // 
            // textBoxLog
            // 
            this.textBoxLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLog.Font = new System.Drawing.Font("Tahoma", 9F);
            this.textBoxLog.Location = new System.Drawing.Point(3, 3);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxLog.Size = new System.Drawing.Size(478, 152);
            this.textBoxLog.TabIndex = 2;
            // 
            // buttonCopyInfo
            // 
            this.buttonCopyInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCopyInfo.Location = new System.Drawing.Point(8, 397);
            this.buttonCopyInfo.Name = "buttonCopyInfo";
            this.buttonCopyInfo.Size = new System.Drawing.Size(137, 25);
            this.buttonCopyInfo.TabIndex = 2;
            this.buttonCopyInfo.Text = "Copy to Clipboard";
            this.buttonCopyInfo.UseVisualStyleBackColor = true;
            this.buttonCopyInfo.Click += new System.EventHandler(this.buttonCopyInfo_Click);
            // 
            // columnHeaderBuildMode
            // 
            this.columnHeaderBuildMode.Text = "Build Mode";
            // 
            // AboutRibbonForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 385);
            this.Controls.Add(this.controlPageContainer1);
            this.Controls.Add(this.wStatusStrip1);
            this.Controls.Add(this.mainRibbon);
            this.Name = "AboutRibbonForm";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "AboutForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About";
            this.TopMost = true;
            this.controlPageContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GalroNix.Windows.Forms.Ribbons.Ribbon mainRibbon;
        private GalroNix.Windows.Forms.Ribbons.RibbonTab ribbonTabHome;
        private GalroNix.Windows.Forms.Ribbons.RibbonGroup ribbonGroupOptions;
        private GalroNix.Windows.Forms.ControlPageContainer controlPageContainer1;
        private GalroNix.Windows.Forms.WStatusStrip wStatusStrip1;
        private GalroNix.Windows.Forms.ControlPage controlPage1;
        private GalroNix.Windows.Forms.ControlPage controlPage2;
        private GalroNix.Windows.Forms.ControlPage controlPage3;
        private GalroNix.Windows.Forms.ControlPage controlPage4;
        private GalroNix.Windows.Forms.ControlPage controlPage5;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private GalroNix.Windows.Forms.WListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderVersion;
        private System.Windows.Forms.ColumnHeader columnHeaderPath;
        private System.Windows.Forms.TextBox textBoxInfo;
        private System.Windows.Forms.Button buttonCopyInfo;
        private System.Windows.Forms.TextBox textBoxLog;
        private System.Windows.Forms.ColumnHeader columnHeaderBuildMode;
    }
}
