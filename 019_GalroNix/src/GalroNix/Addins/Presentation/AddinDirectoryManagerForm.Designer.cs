namespace GalroNix.Addins.Presentation
{
    partial class AddinDirectoryManagerForm
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddinDirectoryManagerForm));
            this.m_TreeView = new global::GalroNix.Windows.Forms.Tree.TreeViewAdv();
            this.m_NameColumn = new global::GalroNix.Windows.Forms.Tree.TreeColumn();
            this.m_DescriptionColumn = new global::GalroNix.Windows.Forms.Tree.TreeColumn();
            this.m_FolderNode = new global::FolderNode();
            this.m_AddinNode = new global::AddinNode();
            this.m_DescriptionNode = new global::DescriptionNode();
            this.m_ToolStrip = new global::GalroNix.Windows.Forms.WToolStrip();
            this.m_AddDirectoryButton = new global::GalroNix.Windows.Forms.WToolStripButton();
            this.m_RemoveDirectoryButton = new global::GalroNix.Windows.Forms.WToolStripButton();
            this.m_Separator1 = new global::GalroNix.Windows.Forms.WToolStripSeparator();
            this.m_CommandButton1 = new global::GalroNix.Windows.Forms.WToolStripButton();
            this.m_CommandButton2 = new global::GalroNix.Windows.Forms.WToolStripButton();
            this.m_Separator2 = new global::GalroNix.Windows.Forms.WToolStripSeparator();
            this.m_CommandButton3 = new global::GalroNix.Windows.Forms.WToolStripButton();
            this.m_CommandButton4 = new global::GalroNix.Windows.Forms.WToolStripButton();
            this.m_Separator3 = new System.Windows.Forms.ToolStripSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            this.m_ToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(AddinDirectoryManagerViewModel);
            // 
            // m_TreeView
            // 
            this.m_TreeView.AllowDropColumns = false;
            this.m_TreeView.BackColor = System.Drawing.SystemColors.Window;
            this.m_TreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_TreeView.ModelDataSource.Path = new global::GalroNix.Windows.Data.BindingPathInfo(global::Resources.StringTable.GetString0());
            this.m_TreeView.SetColumnHeaderHeight(23);
            this.m_TreeView.Columns.Add(this.m_NameColumn);
            this.m_TreeView.Columns.Add(this.m_DescriptionColumn);
            this.m_TreeView.DataBindings.Add(new System.Windows.Forms.Binding(global::Resources.StringTable.GetString1(), this.viewModelBindingSource, global::Resources.StringTable.GetString89(), true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.m_TreeView.DataBindings.Add(new System.Windows.Forms.Binding(global::Resources.StringTable.GetString90(), this.viewModelBindingSource, global::Resources.StringTable.GetString91(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_TreeView.DataViewProvider = this.viewModelBindingSource;
            this.m_TreeView.Model = null;
            this.m_TreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_TreeView.DropLineColor = System.Drawing.Color.Black;
            this.m_TreeView.EmptyText = global::Resources.StringTable.GetString92();
            this.m_TreeView.SelectionMode = global::GalroNix.Windows.Forms.Tree.TreeSelectionMode.Multi;
            this.m_TreeView.FullRowSelect = true;
            this.m_TreeView.GridLineStyle = global::GalroNix.Windows.Forms.Tree.GridLineStyle.Horizontal;
            this.m_TreeView.GridLineColor = System.Drawing.SystemColors.ControlDark;
            this.m_TreeView.Location = new System.Drawing.Point(0, 40);
            this.m_TreeView.Name = global::Resources.StringTable.GetString6();
            this.m_TreeView.NodeControls.Add(this.m_FolderNode);
            this.m_TreeView.NodeControls.Add(this.m_AddinNode);
            this.m_TreeView.NodeControls.Add(this.m_DescriptionNode);
            // this.m_TreeView.RowHeader.Visible = false; (053's tree has no row header)
            this.m_TreeView.ShowLines = false;
            this.m_TreeView.RowHeight = 28;
            this.m_TreeView.SelectionPadding = new System.Windows.Forms.Padding(1, 0, 5, 0);
            this.m_TreeView.DrawNodeSigns = false;
            this.m_TreeView.Size = new System.Drawing.Size(638, 392);
            this.m_TreeView.TabIndex = 1;
            this.m_TreeView.Text = global::Resources.StringTable.GetString6();
            this.m_TreeView.UseColumns = true;
            // 
            // m_NameColumn
            // 
            this.m_NameColumn.AutoSizeMode = global::GalroNix.Windows.Forms.Tree.TreeViewAdvAutoSizeColumnMode.Fill;
            this.m_NameColumn.Header = global::Resources.StringTable.GetString93();
            this.m_NameColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.m_NameColumn.Width = 588;
            // 
            // m_DescriptionColumn
            // 
            this.m_DescriptionColumn.Header = global::Resources.StringTable.GetString9();
            // 
            // m_FolderNode
            // 
            this.m_FolderNode.Image = global::GalroNix.Addins.Presentation.Properties.Resources.Folder_16;
            this.m_FolderNode.LeftMargin = 1;
            this.m_FolderNode.ParentColumn = this.m_NameColumn;
            // 
            // m_AddinNode
            // 
            this.m_AddinNode.BindingInfo.Path = new global::GalroNix.Windows.Data.BindingPathInfo(global::Resources.StringTable.GetString93());
            this.m_AddinNode.EditEnabled = false;
            this.m_AddinNode.LeftMargin = 3;
            this.m_AddinNode.ParentColumn = this.m_NameColumn;
            // 
            // m_DescriptionNode
            // 
            this.m_DescriptionNode.TrimMultiLine = true;
            this.m_DescriptionNode.BindingInfo.Path = new global::GalroNix.Windows.Data.BindingPathInfo(global::Resources.StringTable.GetString9());
            this.m_DescriptionNode.LeftMargin = 3;
            this.m_DescriptionNode.ParentColumn = this.m_DescriptionColumn;
            // 
            // m_ToolStrip
            // 
            this.m_ToolStrip.AutoSize = false;
            this.m_ToolStrip.ClickThrough = false;
            this.m_ToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.m_ToolStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.m_ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_AddDirectoryButton,
            this.m_RemoveDirectoryButton,
            this.m_Separator1,
            this.m_CommandButton1,
            this.m_CommandButton2,
            this.m_Separator2,
            this.m_CommandButton3,
            this.m_CommandButton4,
            this.m_Separator3});
            this.m_ToolStrip.Location = new System.Drawing.Point(0, 0);
            this.m_ToolStrip.Name = global::Resources.StringTable.GetString31();
            this.m_ToolStrip.Size = new System.Drawing.Size(638, 40);
            this.m_ToolStrip.TabIndex = 6;
            this.m_ToolStrip.Text = global::Resources.StringTable.GetString31();
            // 
            // m_AddDirectoryButton
            // 
            this.commandManager.SetCommandBinding(this.m_AddDirectoryButton, new global::GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, global::Resources.StringTable.GetString94()));
            this.m_AddDirectoryButton.Image = global::GalroNix.Addins.Presentation.Properties.Resources.folder_add;
            this.m_AddDirectoryButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_AddDirectoryButton.Name = global::Resources.StringTable.GetString95();
            this.m_AddDirectoryButton.Size = new System.Drawing.Size(68, 37);
            this.m_AddDirectoryButton.Text = global::Resources.StringTable.GetString96();
            // 
            // m_RemoveDirectoryButton
            // 
            this.commandManager.SetCommandBinding(this.m_RemoveDirectoryButton, new global::GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, global::Resources.StringTable.GetString97()));
            this.m_RemoveDirectoryButton.Image = global::GalroNix.Addins.Presentation.Properties.Resources.folder_delete;
            this.m_RemoveDirectoryButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_RemoveDirectoryButton.Name = global::Resources.StringTable.GetString98();
            this.m_RemoveDirectoryButton.Size = new System.Drawing.Size(81, 37);
            this.m_RemoveDirectoryButton.Text = global::Resources.StringTable.GetString99();
            // 
            // m_Separator1
            // 
            this.m_Separator1.Name = global::Resources.StringTable.GetString38();
            this.m_Separator1.Size = new System.Drawing.Size(6, 40);
            // 
            // m_CommandButton1
            // 
            this.commandManager.SetCommandBinding(this.m_CommandButton1, new global::GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, global::Resources.StringTable.GetString39()));
            this.m_CommandButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.m_CommandButton1.Image = ((System.Drawing.Image)(resources.GetObject(global::Resources.StringTable.GetString40())));
            this.m_CommandButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_CommandButton1.Name = global::Resources.StringTable.GetString41();
            this.m_CommandButton1.Size = new System.Drawing.Size(51, 37);
            this.m_CommandButton1.Text = global::Resources.StringTable.GetString42();
            // 
            // m_CommandButton2
            // 
            this.commandManager.SetCommandBinding(this.m_CommandButton2, new global::GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, global::Resources.StringTable.GetString43()));
            this.m_CommandButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.m_CommandButton2.Image = ((System.Drawing.Image)(resources.GetObject(global::Resources.StringTable.GetString44())));
            this.m_CommandButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_CommandButton2.Name = global::Resources.StringTable.GetString45();
            this.m_CommandButton2.Size = new System.Drawing.Size(55, 37);
            this.m_CommandButton2.Text = global::Resources.StringTable.GetString46();
            // 
            // m_Separator2
            // 
            this.m_Separator2.Name = global::Resources.StringTable.GetString47();
            this.m_Separator2.Size = new System.Drawing.Size(6, 40);
            // 
            // m_CommandButton3
            // 
            this.commandManager.SetCommandBinding(this.m_CommandButton3, new global::GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, global::Resources.StringTable.GetString48()));
            this.m_CommandButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.m_CommandButton3.Image = ((System.Drawing.Image)(resources.GetObject(global::Resources.StringTable.GetString49())));
            this.m_CommandButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_CommandButton3.Name = global::Resources.StringTable.GetString50();
            this.m_CommandButton3.Size = new System.Drawing.Size(69, 37);
            this.m_CommandButton3.Text = global::Resources.StringTable.GetString51();
            // 
            // m_CommandButton4
            // 
            this.commandManager.SetCommandBinding(this.m_CommandButton4, new global::GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, global::Resources.StringTable.GetString52()));
            this.m_CommandButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.m_CommandButton4.Image = ((System.Drawing.Image)(resources.GetObject(global::Resources.StringTable.GetString53())));
            this.m_CommandButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_CommandButton4.Name = global::Resources.StringTable.GetString54();
            this.m_CommandButton4.Size = new System.Drawing.Size(73, 37);
            this.m_CommandButton4.Text = global::Resources.StringTable.GetString55();
            // 
            // m_Separator3
            // 
            this.m_Separator3.Name = global::Resources.StringTable.GetString56();
            this.m_Separator3.Size = new System.Drawing.Size(6, 40);
            // 
            // AddinDirectoryManagerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(638, 432);
            this.Controls.Add(this.m_TreeView);
            this.Controls.Add(this.m_ToolStrip);
            this.ShowIcon = false;
            this.Name = global::Resources.StringTable.GetString100();
            this.ShowInTaskbar = false;
            this.Text = global::Resources.StringTable.GetString101();
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            this.m_ToolStrip.ResumeLayout(false);
            this.m_ToolStrip.PerformLayout();
            this.ResumeLayout(false);
        }

        private global::GalroNix.Windows.Forms.Tree.TreeViewAdv m_TreeView;
        private global::GalroNix.Windows.Forms.Tree.TreeColumn m_NameColumn;
        private global::GalroNix.Windows.Forms.Tree.TreeColumn m_DescriptionColumn;
        private global::FolderNode m_FolderNode;
        private global::AddinNode m_AddinNode;
        private global::DescriptionNode m_DescriptionNode;
        private global::GalroNix.Windows.Forms.WToolStrip m_ToolStrip;
        private global::GalroNix.Windows.Forms.WToolStripButton m_CommandButton1;
        private global::GalroNix.Windows.Forms.WToolStripButton m_CommandButton2;
        private global::GalroNix.Windows.Forms.WToolStripSeparator m_Separator2;
        private global::GalroNix.Windows.Forms.WToolStripButton m_CommandButton3;
        private global::GalroNix.Windows.Forms.WToolStripButton m_CommandButton4;
        private System.Windows.Forms.ToolStripSeparator m_Separator3;
        private global::GalroNix.Windows.Forms.WToolStripButton m_AddDirectoryButton;
        private global::GalroNix.Windows.Forms.WToolStripButton m_RemoveDirectoryButton;
        private global::GalroNix.Windows.Forms.WToolStripSeparator m_Separator1;
    }
}
