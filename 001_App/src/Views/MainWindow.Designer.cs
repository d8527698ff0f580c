using App.Text;

namespace Views
{
	public partial class MainWindow : BaseForm
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
			this.openButton = new RibbonButton();
			this.selectButton = new RibbonButton();
			this.selectAllItem = new RibbonButton();
			this.selectNoneItem = new RibbonButton();
			this.invertSelectionItem = new RibbonButton();
			this.statusStrip = new StatusBar();
			this.progressBar = new ProgressIndicator();
			this.ribbon = new GalroNix.Windows.Forms.Ribbons.Ribbon();
			this.ribbonTab = new RibbonTab();
			this.ribbonGroup = new RibbonGroup();
			this.restoreButton = new RibbonButton();
			this.restoreLastButton = new RibbonButton();
			this.removeButton = new RibbonButton();
			this.clearButton = new RibbonButton();
			this.rightGroup = new RibbonGroup();
			this.propertiesButton = new RibbonButton();
			this.treeView = new GalroNix.Windows.Forms.Tree.TreeViewAdv();
			this.nameColumn = new TreeColumn();
			this.sizeColumn = new TreeColumn();
			this.modifiedColumn = new TreeColumn();
			this.contextMenu = new ContextMenu(this.components);
			this.restoreMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.firstSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.removeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.clearMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.secondSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.propertiesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.nameNode = new TreeNodeBinding();
			this.sizeNode = new TreeNodeBinding();
			this.modifiedNode = new TreeNodeBinding();
			this.targetItem = new TreeDragTarget();
			((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
			this.statusStrip.SuspendLayout();
			this.contextMenu.SuspendLayout();
			this.SuspendLayout();
			this.viewModelBindingSource.DataSource = typeof(Model.MainViewModel);
			// 
			// openButton
			// 
			this.commandManager.SetCommand(this.openButton, new CommandBinding(this.viewModelBindingSource, StringTable.DecodedString87()));
			this.openButton.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Open_32;
			this.openButton.Key = StringTable.DecodedString88();
			this.openButton.SizeModeAlternative = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
			this.openButton.SizeModeMinimum = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Compact;
			this.openButton.Name = StringTable.DecodedString88();
			this.openButton.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Open_16;
			this.openButton.Text = StringTable.DecodedString89();
			this.openButton.ToolTipText = StringTable.DecodedString90();
			// 
			// selectButton
			// 
			this.selectButton.DropDownItems.Add(this.selectAllItem);
			this.selectButton.DropDownItems.Add(this.selectNoneItem);
			this.selectButton.DropDownItems.Add(this.invertSelectionItem);
			this.selectButton.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Selection_32;
			this.selectButton.Key = StringTable.DecodedString91();
			this.selectButton.SizeModeAlternative = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
			this.selectButton.SizeModeMinimum = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Compact;
			this.selectButton.Name = StringTable.DecodedString91();
			this.selectButton.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Selection_16;
			this.selectButton.Style = GalroNix.Windows.Forms.Ribbons.RibbonButtonStyle.DropDown;
			this.selectButton.Text = StringTable.DecodedString92();
			// 
			// selectAllItem
			// 
			this.commandManager.SetCommand(this.selectAllItem, new CommandBinding(this.viewModelBindingSource, StringTable.DecodedString93()));
			this.selectAllItem.Key = StringTable.DecodedString94();
			this.selectAllItem.Name = StringTable.DecodedString94();
			this.selectAllItem.Text = StringTable.DecodedString95();
			// 
			// selectNoneItem
			// 
			this.commandManager.SetCommand(this.selectNoneItem, new CommandBinding(this.viewModelBindingSource, StringTable.DecodedString96()));
			this.selectNoneItem.Key = StringTable.DecodedString97();
			this.selectNoneItem.Name = StringTable.DecodedString97();
			this.selectNoneItem.Text = StringTable.DecodedString22();
			// 
			// invertSelectionItem
			// 
			this.commandManager.SetCommand(this.invertSelectionItem, new CommandBinding(this.viewModelBindingSource, StringTable.DecodedString98()));
			this.invertSelectionItem.Key = StringTable.DecodedString99();
			this.invertSelectionItem.Name = StringTable.DecodedString99();
			this.invertSelectionItem.Text = StringTable.DecodedString100();
			// 
			// statusStrip
			// 
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.targetItem,
            this.progressBar});
			this.statusStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.statusStrip.Location = new System.Drawing.Point(0, 477);
			this.statusStrip.Name = StringTable.DecodedString101();
			this.statusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
			this.statusStrip.Size = new System.Drawing.Size(700, 23);
			this.statusStrip.TabIndex = 2;
			this.statusStrip.Text = StringTable.DecodedString102();
			// 
			// progressBar
			// 
			this.progressBar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.progressBar.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.DecodedString103(), this.viewModelBindingSource, StringTable.DecodedString104(), true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.progressBar.Name = StringTable.DecodedString105();
			this.progressBar.Size = new System.Drawing.Size(100, 17);
			this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			// 
			// ribbon
			// 
			this.ribbon.CaptionBar.Control.Location = new System.Drawing.Point(0, 0);
			this.ribbon.CaptionBar.Control.Name = StringTable.DecodedString110();
			this.ribbon.CaptionBar.Control.Size = new System.Drawing.Size(527, 79);
			this.ribbon.CaptionBar.Control.TabIndex = 0;
			this.ribbon.CaptionBar.Text = StringTable.DecodedString111();
			this.ribbon.WindowMode = GalroNix.Windows.Forms.Ribbons.RibbonWindowMode.InsideWindow;
			this.ribbon.CaptionBarVisible = false;
			this.ribbon.Cursor = System.Windows.Forms.Cursors.Default;
			this.ribbon.Location = new System.Drawing.Point(0, 0);
			this.ribbon.Name = StringTable.DecodedString112();
			this.ribbon.QuickAccessToolbar.Position = GalroNix.Windows.Forms.Ribbons.RibbonQuickAccessToolbarPosition.BelowTheRibbon;
			this.ribbon.QuickAccessToolbar.Visible = false;
			this.ribbon.Size = new System.Drawing.Size(700, 115);
			this.ribbon.TabIndex = 0;
			this.ribbon.Tabs.Add(this.ribbonTab);
			this.ribbon.TabSpacing = 6;
			this.ribbon.Text = StringTable.DecodedString112();
			// 
			// ribbonTab
			// 
			this.ribbonTab.Groups.Add(this.ribbonGroup);
			this.ribbonTab.Groups.Add(this.rightGroup);
			this.ribbonTab.Key = StringTable.DecodedString113();
			this.ribbonTab.Name = StringTable.DecodedString113();
			this.ribbonTab.Text = StringTable.DecodedString114();
			// 
			// ribbonGroup
			// 
			this.ribbonGroup.Items.Add(this.restoreButton);
			this.ribbonGroup.Items.Add(this.restoreLastButton);
			this.ribbonGroup.Items.Add(this.removeButton);
			this.ribbonGroup.Items.Add(this.clearButton);
			this.ribbonGroup.Key = StringTable.DecodedString115();
			this.ribbonGroup.Name = StringTable.DecodedString115();
			this.ribbonGroup.Text = StringTable.DecodedString116();
			// 
			// restoreButton
			// 
			this.commandManager.SetCommand(this.restoreButton, new CommandBinding(this.viewModelBindingSource, StringTable.DecodedString655()));
			this.restoreButton.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Restore_32;
			this.restoreButton.Key = StringTable.DecodedString656();
			this.restoreButton.SizeModeAlternative = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
			this.restoreButton.SizeModeMinimum = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Compact;
			this.restoreButton.Name = StringTable.DecodedString656();
			this.restoreButton.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Restore_16;
			this.restoreButton.Text = StringTable.DecodedString371();
			this.restoreButton.ToolTipText = StringTable.DecodedString657();
			// 
			// restoreLastButton
			// 
			this.commandManager.SetCommand(this.restoreLastButton, new CommandBinding(this.viewModelBindingSource, StringTable.DecodedString658()));
			this.restoreLastButton.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Restore_Last_32;
			this.restoreLastButton.Key = StringTable.DecodedString659();
			this.restoreLastButton.SizeModeAlternative = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
			this.restoreLastButton.SizeModeMinimum = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Compact;
			this.restoreLastButton.Name = StringTable.DecodedString659();
			this.restoreLastButton.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Restore_Last_16;
			this.restoreLastButton.Text = StringTable.DecodedString660();
			this.restoreLastButton.ToolTipText = StringTable.DecodedString661();
			// 
			// removeButton
			// 
			this.commandManager.SetCommand(this.removeButton, new CommandBinding(this.viewModelBindingSource, StringTable.DecodedString662()));
			this.removeButton.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Remove_32;
			this.removeButton.Key = StringTable.DecodedString663();
			this.removeButton.SizeModeAlternative = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
			this.removeButton.SizeModeMinimum = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Compact;
			this.removeButton.Name = StringTable.DecodedString663();
			this.removeButton.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Remove_16;
			this.removeButton.Text = StringTable.DecodedString159();
			this.removeButton.ToolTipText = StringTable.DecodedString664();
			// 
			// clearButton
			// 
			this.commandManager.SetCommand(this.clearButton, new CommandBinding(this.viewModelBindingSource, StringTable.DecodedString145()));
			this.clearButton.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Clear_32;
			this.clearButton.Key = StringTable.DecodedString146();
			this.clearButton.SizeModeAlternative = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
			this.clearButton.SizeModeMinimum = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Compact;
			this.clearButton.Name = StringTable.DecodedString146();
			this.clearButton.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Clear_16;
			this.clearButton.Text = StringTable.DecodedString39();
			this.clearButton.ToolTipText = StringTable.DecodedString665();
			// 
			// rightGroup
			// 
			this.rightGroup.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.rightGroup.Items.Add(this.openButton);
			this.rightGroup.Items.Add(this.selectButton);
			this.rightGroup.Items.Add(this.propertiesButton);
			this.rightGroup.Key = StringTable.DecodedString131();
			this.rightGroup.Name = StringTable.DecodedString131();
			this.rightGroup.Text = StringTable.DecodedString132();
			// 
			// propertiesButton
			// 
			this.commandManager.SetCommand(this.propertiesButton, new CommandBinding(this.viewModelBindingSource, StringTable.DecodedString133()));
			this.propertiesButton.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Document_Properties_32;
			this.propertiesButton.Key = StringTable.DecodedString134();
			this.propertiesButton.SizeModeAlternative = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
			this.propertiesButton.SizeModeMinimum = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Compact;
			this.propertiesButton.Name = StringTable.DecodedString134();
			this.propertiesButton.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Document_Properties_16;
			this.propertiesButton.Text = StringTable.DecodedString135();
			this.propertiesButton.ToolTipText = StringTable.DecodedString136();
			this.propertiesButton.HiddenResource = StringTable.DecodedString44();
			// 
			// treeView
			// 
			this.treeView.AllowDrag = true;
			this.treeView.AllowDrop = true;
			this.treeView.AllowUserReordering = true;
			this.treeView.BackColor = System.Drawing.SystemColors.Window;
			this.treeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.treeView.ColumnHeaderHeight = 23;
			this.treeView.Columns.Add(this.nameColumn);
			this.treeView.Columns.Add(this.sizeColumn);
			this.treeView.Columns.Add(this.modifiedColumn);
			this.treeView.ContextMenuStrip = this.contextMenu;
			this.treeView.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.DecodedString147(), this.viewModelBindingSource, StringTable.DecodedString18(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.treeView.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.DecodedString148(), this.viewModelBindingSource, StringTable.DecodedString19(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.treeView.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.DecodedString149(), this.viewModelBindingSource, StringTable.DecodedString20(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeView.GridLineColor = System.Drawing.Color.Black;
			this.treeView.GridLinePattern = StringTable.DecodedString666();
			this.treeView.FullRowSelect = true;
			this.treeView.GridLineStyle = GalroNix.Windows.Forms.Tree.GridLineStyle.Horizontal;
			this.treeView.GridPenColor = System.Drawing.SystemColors.ControlDark;
			this.treeView.Location = new System.Drawing.Point(0, 115);
			this.treeView.Name = StringTable.DecodedString151();
			this.treeView.NodeControls.Add(this.nameNode);
			this.treeView.NodeControls.Add(this.sizeNode);
			this.treeView.NodeControls.Add(this.modifiedNode);
			this.treeView.Padding = new System.Windows.Forms.Padding(1, 0, 5, 0);
			this.treeView.SelectionMode = GalroNix.Windows.Forms.Tree.TreeSelectionMode.Multi;
			this.treeView.ShowLinesToRoot = false;
			this.treeView.ShowPlusMinus = false;
			this.treeView.Size = new System.Drawing.Size(700, 362);
			this.treeView.TabIndex = 1;
			this.treeView.Text = StringTable.DecodedString151();
			this.treeView.UseColumns = true;
			// 
			// nameColumn
			// 
			this.nameColumn.Header = StringTable.DecodedString667();
			this.nameColumn.Width = 200;
			// 
			// sizeColumn
			// 
			this.sizeColumn.Header = StringTable.DecodedString668();
			this.sizeColumn.Width = 150;
			// 
			// modifiedColumn
			// 
			this.modifiedColumn.Header = StringTable.DecodedString154();
			this.modifiedColumn.Width = 100;
			// 
			// contextMenu
			// 
			this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.restoreMenuItem,
            this.firstSeparator,
            this.removeMenuItem,
            this.clearMenuItem,
            this.secondSeparator,
            this.openMenuItem,
            this.propertiesMenuItem});
			this.contextMenu.Name = StringTable.DecodedString155();
			this.contextMenu.Size = new System.Drawing.Size(202, 126);
			// 
			// restoreMenuItem
			// 
			this.commandManager.SetCommand(this.restoreMenuItem, new CommandBinding(this.viewModelBindingSource, StringTable.DecodedString655()));
			this.restoreMenuItem.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Restore_16;
			this.restoreMenuItem.Name = StringTable.DecodedString156();
			this.restoreMenuItem.Size = new System.Drawing.Size(201, 22);
			this.restoreMenuItem.Text = StringTable.DecodedString371();
			// 
			// firstSeparator
			// 
			this.firstSeparator.Name = StringTable.DecodedString157();
			this.firstSeparator.Size = new System.Drawing.Size(198, 6);
			// 
			// removeMenuItem
			// 
			this.commandManager.SetCommand(this.removeMenuItem, new CommandBinding(this.viewModelBindingSource, StringTable.DecodedString662()));
			this.removeMenuItem.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Remove_16;
			this.removeMenuItem.Name = StringTable.DecodedString158();
			this.removeMenuItem.Size = new System.Drawing.Size(201, 22);
			this.removeMenuItem.Text = StringTable.DecodedString159();
			// 
			// clearMenuItem
			// 
			this.commandManager.SetCommand(this.clearMenuItem, new CommandBinding(this.viewModelBindingSource, StringTable.DecodedString145()));
			this.clearMenuItem.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Clear_16;
			this.clearMenuItem.Name = StringTable.DecodedString160();
			this.clearMenuItem.Size = new System.Drawing.Size(201, 22);
			this.clearMenuItem.Text = StringTable.DecodedString39();
			// 
			// secondSeparator
			// 
			this.secondSeparator.Name = StringTable.DecodedString161();
			this.secondSeparator.Size = new System.Drawing.Size(198, 6);
			// 
			// openMenuItem
			// 
			this.commandManager.SetCommand(this.openMenuItem, new CommandBinding(this.viewModelBindingSource, StringTable.DecodedString87()));
			this.openMenuItem.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Open_16;
			this.openMenuItem.Name = StringTable.DecodedString162();
			this.openMenuItem.Size = new System.Drawing.Size(201, 22);
			this.openMenuItem.Text = StringTable.DecodedString89();
			// 
			// propertiesMenuItem
			// 
			this.commandManager.SetCommand(this.propertiesMenuItem, new CommandBinding(this.viewModelBindingSource, StringTable.DecodedString133()));
			this.propertiesMenuItem.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Document_Properties_16;
			this.propertiesMenuItem.Name = StringTable.DecodedString163();
			this.propertiesMenuItem.Size = new System.Drawing.Size(201, 22);
			this.propertiesMenuItem.Text = StringTable.DecodedString135();
			// 
			// nameNode
			// 
			this.nameNode.BindingInfo.Path = new BindingPath(StringTable.DecodedString152());
			this.nameNode.ParentColumn = this.nameColumn;
			// 
			// sizeNode
			// 
			this.sizeNode.BindingInfo.Path = new BindingPath(StringTable.DecodedString669());
			this.sizeNode.EditEnabled = false;
			this.sizeNode.ParentColumn = this.sizeColumn;
			// 
			// modifiedNode
			// 
			this.modifiedNode.BindingInfo.Path = new BindingPath(StringTable.DecodedString670());
			this.modifiedNode.EditEnabled = false;
			this.modifiedNode.ParentColumn = this.modifiedColumn;
			// 
			// targetItem
			// 
			this.targetItem.Name = StringTable.DecodedString671();
			this.targetItem.Size = new System.Drawing.Size(130, 18);
			this.targetItem.Target = this.treeView;
			this.targetItem.Text = StringTable.DecodedString302();
			// 
			// MainWindow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(700, 500);
			this.Controls.Add(this.treeView);
			this.Controls.Add(this.ribbon);
			this.Controls.Add(this.statusStrip);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.DecodedString168())));
			this.Name = StringTable.DecodedString672();
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = StringTable.DecodedString673();
			((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.contextMenu.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private void InitializeRibbon()
		{
			this.ribbonBinding = new RibbonQuickHelper(this.ribbon, true);
		}

		void MenuItemClickedEventHandler(object sender, ItemClickedEventArgs eventArgs)
		{
			// get bound command
			object command = eventArgs.ClickedItem.Tag;

			// execute command
			((Model.MainViewModel)ViewModel).CommandRestore.Execute(command);
		}

		void DroppedFilesEventHandler(object sender, System.Windows.Forms.DragEventArgs eventArgs)
		{
			// get dragged or copied files
			eventArgs.Data.GetData(System.Windows.Forms.DataFormats.FileDrop);

			// get position object due to drop to
			this.treeView.DropPosition.GetPositionObject();
		}

		void CanDropFilesEventHandler(object sender, System.Windows.Forms.DragEventArgs eventArgs)
		{
			if (!eventArgs.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
				eventArgs.Effect = System.Windows.Forms.DragDropEffects.None;
			else
				eventArgs.Effect = System.Windows.Forms.DragDropEffects.Link;
		}

		new public Model.MainViewModel ViewModel { get { return base.ViewModel as Model.MainViewModel; } set { base.ViewModel = value; } }
	}
}
