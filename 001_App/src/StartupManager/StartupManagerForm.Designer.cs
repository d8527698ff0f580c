namespace StartupManager
{
	using GalroNix.Windows.Forms;
	using GalroNix.Windows.Forms.Ribbons;
	using GalroNix.Windows.Forms.Tree;
	using GalroNix.PelvaRio.Presentation.Properties;
	using GalroNix.Windows.Data;
	using GalroNix.Windows.Forms.Ribbons.Commands;

	public partial class StartupManagerForm
	{
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( this.components != null ) )
				this.components.Dispose();
            
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		    this.components = new System.ComponentModel.Container();
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartupManagerForm));
		    this.navigationBar = new Guifreaks.Navisuite.NaviBar(this.components);
		    this.navigationBand = new Guifreaks.Navisuite.NaviBand(this.components);
		    this.navigationTree = new GalroNix.Windows.Forms.Tree.TreeViewAdv();
		    this.navigationContextMenu = new WContextMenuStrip(this.components);
		    this.pageNode = new NodeIcon();
		    this.titleNode = new NodeTextBox();
		    this.pathNode = new NodeTextBox();
		    this.contentTree = new GalroNix.Windows.Forms.Tree.TreeViewAdv();
		    this.nameColumn = new TreeColumn();
		    this.pathColumn = new TreeColumn();
		    this.dateColumn = new TreeColumn();
		    this.sizeColumn = new TreeColumn();
		    this.contentContextMenu = new WContextMenuStrip(this.components);
		    this.runMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.separatorOne = new System.Windows.Forms.ToolStripSeparator();
		    this.addMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.editMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.copyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.copyNameMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.separatorTwo = new System.Windows.Forms.ToolStripSeparator();
		    this.separatorThree = new System.Windows.Forms.ToolStripSeparator();
		    this.removeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.refreshMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.separatorFour = new System.Windows.Forms.ToolStripSeparator();
		    this.enableMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.disableMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.selectAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.propertiesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.startupColumn = new NodeTextBox();
		    this.iconColumn = new NodeIcon();
		    this.titleColumn = new NodeTextBox();
		    this.descriptionColumn = new NodeTextBox();
		    this.pathDetailColumn = new NodeTextBox();
		    this.dateDetailColumn = new NodeTextBox();
		    this.lastRunColumn = new NodeTextBox();
		    this.navigationSplitter = new Guifreaks.Navisuite.NaviSplitter();
		    this.ribbon = new GalroNix.Windows.Forms.Ribbons.Ribbon();
		    this.quickAccessOption = new RibbonButton();
		    this.homeTab = new RibbonTab();
		    this.fileGroup = new RibbonGroup();
		    this.runButton = new RibbonButton();
		    this.addButton = new RibbonButton();
		    this.editButton = new RibbonButton();
		    this.refreshButton = new RibbonButton();
		    this.exportButton = new RibbonSeparator();
		    this.removeButton = new RibbonButton();
		    this.clearButton = new RibbonButton();
		    this.ribbonSeparator = new RibbonSeparator();
		    this.enableButton = new RibbonButton();
		    this.disableButton = new RibbonButton();
		    this.viewGroup = new RibbonGroup();
		    this.expandButton = new RibbonButton();
		    this.collapseButton = new RibbonButton();
		    this.selectionDropDown = new RibbonButton();
		    this.selectAllItem = new RibbonButton();
		    this.selectNoneItem = new RibbonButton();
		    this.invertSelectionItem = new RibbonButton();
		    this.optionsTab = new RibbonTab();
		    this.toolsGroup = new RibbonGroup();
		    this.openButton = new RibbonButton();
		    this.propertiesButton = new RibbonButton();
		    this.searchButton = new RibbonButton();
		    this.copyDropDown = new RibbonButton();
		    this.copyPathItem = new RibbonButton();
		    this.copyNameItem = new RibbonSeparator();
		    this.modifyButton = new RibbonButton();
		    this.scheduleGroup = new RibbonGroup();
		    this.scheduleButton = new RibbonButton();
		    this.servicesButton = new RibbonButton();
		    this.helpItem = new RibbonHelpButton();
		    this.helpShortcutItem = new RibbonMinimizeSwitchButton();
		    this.clearSearchItem = new RibbonButton();
		    this.searchBox = new RibbonTextBox();
		    this.statusStrip = new WStatusStrip();
		    this.statusLabel = new WToolStripStatusLabel();
		    this.mainPanel = new WPanel();
		    this.contentPanel = new ContentPanel();
		    ((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
		    this.navigationBar.SuspendLayout();
		    this.navigationBand.ClientArea.SuspendLayout();
		    this.contentContextMenu.SuspendLayout();
		    this.statusStrip.SuspendLayout();
		    this.mainPanel.SuspendLayout();
		    this.contentPanel.SuspendLayout();
		    this.SuspendLayout();
		    // 
		    // viewModelBindingSource
		    // 
		    this.viewModelBindingSource.DataSource = typeof(StartupManagerViewModel);
		    // 
		    // navigationBar
		    // 
		    this.navigationBar.ActiveBand = this.navigationBand;
		    this.navigationBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(214)))), ((int)(((byte)(233)))));
		    this.navigationBar.Controls.Add(this.navigationBand);
		    this.navigationBar.Dock = System.Windows.Forms.DockStyle.Right;
		    this.navigationBar.HideSmallButtonsWhenSingle = true;
		    this.navigationBar.LayoutStyle = Guifreaks.Navisuite.NaviLayoutStyle.Office2010Blue;
		    this.navigationBar.Location = new System.Drawing.Point(600, 115);
		    this.navigationBar.MinimumSize = new System.Drawing.Size(33, 0);
		    this.navigationBar.Name = "naviBarControl";
		    this.navigationBar.PopupOpacity = 1D;
		    this.navigationBar.Size = new System.Drawing.Size(200, 463);
		    this.navigationBar.TabIndex = 2;
		    this.navigationBar.Text = "Navigation";
		    // 
		    // navigationBand
		    // 
		    // 
		    // navigationBand.ClientArea
		    // 
		    this.navigationBand.ClientArea.Controls.Add(this.navigationTree);
		    this.navigationBand.ClientArea.LayoutStyle = Guifreaks.Navisuite.NaviLayoutStyle.None;
		    this.navigationBand.ClientArea.Location = new System.Drawing.Point(0, 0);
		    this.navigationBand.ClientArea.Name = "ClientArea";
		    this.navigationBand.ClientArea.Size = new System.Drawing.Size(198, 429);
		    this.navigationBand.ClientArea.TabIndex = 0;
		    this.navigationBand.Controls.Add(this.navigationBand.ClientArea);
		    this.navigationBand.LargeImageIndex = 0;
		    this.navigationBand.LayoutStyle = Guifreaks.Navisuite.NaviLayoutStyle.None;
		    this.navigationBand.Location = new System.Drawing.Point(1, 27);
		    this.navigationBand.Name = "naviBand";
		    this.navigationBand.Size = new System.Drawing.Size(198, 429);
		    this.navigationBand.SmallImageIndex = 0;
		    this.navigationBand.TabIndex = 3;
		    this.navigationBand.Text = "Details";
		    // 
		    // navigationTree
		    // 
		    this.navigationTree.AllowDropColumns = true;
		    this.navigationTree.AllowDrop = true;
		    this.navigationTree.AutoReorder = false;
		    this.navigationTree.BackColor = System.Drawing.SystemColors.Window;
		    this.navigationTree.BorderStyle = System.Windows.Forms.BorderStyle.None;
		    this.navigationTree.ModelDataSource.Path = new BindingPathInfo("Pages");
		    this.navigationTree.SetColumnHeaderHeight(0);
		    this.navigationTree.ContextMenuStrip = this.navigationContextMenu;
		    this.navigationTree.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.viewModelBindingSource, "CategoryGroupsDefinitionsViewSource.View", true, System.Windows.Forms.DataSourceUpdateMode.Never));
		    this.navigationTree.DataBindings.Add(new System.Windows.Forms.Binding("SelectionMode", this.viewModelBindingSource, "LocationSelectionMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
		    this.navigationTree.DataViewProvider = this.viewModelBindingSource;
		    this.navigationTree.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.navigationTree.DropLineColor = System.Drawing.Color.Black;
		    this.navigationTree.DropLineWidth = 0;
		    this.navigationTree.FullRowSelect = true;
		    this.navigationTree.GridLineStyle = GalroNix.Windows.Forms.Tree.GridLineStyle.Dot;
		    this.navigationTree.HotColumnTextColor = System.Drawing.SystemColors.ControlDark;
		    this.navigationTree.Location = new System.Drawing.Point(0, 0);
		    this.navigationTree.Name = "advancedTree";
		    this.navigationTree.NodeControls.Add(this.pageNode);
		    this.navigationTree.NodeControls.Add(this.titleNode);
		    this.navigationTree.QuickSearch.Enabled = false;
		    this.navigationTree.RightToLeft = System.Windows.Forms.RightToLeft.No;
		    this.navigationTree.RowHeight = 23;
		    this.navigationTree.SelectionPadding = new System.Windows.Forms.Padding(1, 0, 5, 0);
		    this.navigationTree.SelectionMode = GalroNix.Windows.Forms.Tree.TreeSelectionMode.Multi;
		    this.navigationTree.ShowBoundKeyboardFocusRectangle = false;
		    this.navigationTree.ShowLines = true;
		    this.navigationTree.Size = new System.Drawing.Size(198, 429);
		    this.navigationTree.TabIndex = 1;
		    this.navigationTree.Text = "Locations";
		    // 
		    // navigationContextMenu
		    // 
		    this.navigationContextMenu.Name = "contextMenu";
		    this.navigationContextMenu.Size = new System.Drawing.Size(61, 4);
		    // 
		    // pageNode
		    // 
		    this.pageNode.BindingInfo.Path = new BindingPathInfo("View.IconImage");
		    this.pageNode.LeftMargin = 1;
		    // 
		    // titleNode
		    // 
		    this.titleNode.BindingInfo.Path = new BindingPathInfo("View.Location");
		    // 
		    // pathNode
		    // 
		    this.pathNode.BindingInfo.Path = new BindingPathInfo("View.Path");
		    // 
		    // contentTree
		    // 
		    this.contentTree.AllowDropColumns = true;
		    this.contentTree.AllowDrop = true;
		    this.contentTree.AutoReorder = false;
		    this.contentTree.AutoHeight = true;
		    this.contentTree.BackColor = System.Drawing.SystemColors.Window;
		    this.contentTree.BorderStyle = System.Windows.Forms.BorderStyle.None;
		    this.contentTree.ModelDataSource.Path = new BindingPathInfo("Items");
		    this.contentTree.SetColumnHeaderHeight(26);
		    this.contentTree.ColumnHeaderVisible = true;
		    this.contentTree.Columns.Add(this.nameColumn);
		    this.contentTree.Columns.Add(this.pathColumn);
		    this.contentTree.Columns.Add(this.dateColumn);
		    this.contentTree.Columns.Add(this.sizeColumn);
		    this.contentTree.ContextMenuStrip = this.contentContextMenu;
		    this.contentTree.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.viewModelBindingSource, "CategoryGroupsDefinitionsViewSource.View", true, System.Windows.Forms.DataSourceUpdateMode.Never));
		    this.contentTree.DataBindings.Add(new System.Windows.Forms.Binding("SelectedObjectsView", this.viewModelBindingSource, "SelectedLocationInformationSortDescriptions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
		    this.contentTree.DataBindings.Add(new System.Windows.Forms.Binding("SelectionMode", this.viewModelBindingSource, "LocationSelectionMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
		    this.contentTree.DataViewProvider = this.viewModelBindingSource;
		    this.contentTree.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.contentTree.DropLineColor = System.Drawing.Color.Black;
		    this.contentTree.EmptyText = "No items to show";
		    this.contentTree.FullRowSelect = true;
		    this.contentTree.GridLineStyle = GalroNix.Windows.Forms.Tree.GridLineStyle.Dot;
		    this.contentTree.HotColumnTextColor = System.Drawing.SystemColors.ControlDark;
		    this.contentTree.Location = new System.Drawing.Point(0, 0);
		    this.contentTree.Name = "categoryTree";
		    this.contentTree.NodeControls.Add(this.startupColumn);
		    this.contentTree.NodeControls.Add(this.iconColumn);
		    this.contentTree.NodeControls.Add(this.titleColumn);
		    this.contentTree.NodeControls.Add(this.descriptionColumn);
		    this.contentTree.NodeControls.Add(this.pathDetailColumn);
		    this.contentTree.NodeControls.Add(this.dateDetailColumn);
		    this.contentTree.NodeControls.Add(this.lastRunColumn);
		    this.contentTree.QuickSearch.Enabled = false;
		    this.contentTree.RowHeight = 23;
		    this.contentTree.SelectionPadding = new System.Windows.Forms.Padding(1, 0, 5, 0);
		    this.contentTree.SelectionMode = GalroNix.Windows.Forms.Tree.TreeSelectionMode.Multi;
		    this.contentTree.ShowBoundKeyboardFocusRectangle = false;
		    this.contentTree.ShowLines = true;
		    this.contentTree.Size = new System.Drawing.Size(597, 463);
		    this.contentTree.TabIndex = 1;
		    this.contentTree.Text = "Locations";
		    this.contentTree.Use3DVisual = true;
		    // 
		    // nameColumn
		    // 
		    this.nameColumn.Header = "Name native";
		    this.nameColumn.Width = 300;
		    // 
		    // pathColumn
		    // 
		    this.pathColumn.Header = "Name";
		    this.pathColumn.Width = 150;
		    // 
		    // dateColumn
		    // 
		    this.dateColumn.Header = "Category";
		    this.dateColumn.Width = 150;
		    // 
		    // sizeColumn
		    // 
		    this.sizeColumn.Header = "Path";
		    this.sizeColumn.Width = 300;
		    // 
		    // contentContextMenu
		    // 
		    this.contentContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
		        this.runMenuItem,
		        this.separatorOne,
		        this.addMenuItem,
		        this.editMenuItem,
		        this.copyMenuItem,
		        this.separatorThree,
		        this.removeMenuItem,
		        this.refreshMenuItem,
		        this.separatorFour,
		        this.enableMenuItem,
		        this.disableMenuItem,
		        this.selectAllMenuItem,
		        this.propertiesMenuItem});
		    this.contentContextMenu.Name = "contextMenu";
		    this.contentContextMenu.Size = new System.Drawing.Size(172, 264);
		    // 
		    // runMenuItem
		    // 
		    this.commandManager.SetCommand(this.runMenuItem, new CommandBinding(this.viewModelBindingSource, "CommandRunSelectedCommand"));
		    this.runMenuItem.Image = GalroNix.PelvaRio.Presentation.Properties.Resources.ControlPlay16;
		    this.runMenuItem.Name = "buttonExecuteCommand";
		    this.runMenuItem.Size = new System.Drawing.Size(171, 22);
		    this.runMenuItem.Text = "Execute This Item";
		    // 
		    // separatorOne
		    // 
		    this.separatorOne.Name = "buttonExecuteCommandSeparator";
		    this.separatorOne.Size = new System.Drawing.Size(168, 6);
		    // 
		    // addMenuItem
		    // 
		    this.commandManager.SetCommand(this.addMenuItem, new CommandBinding(this.viewModelBindingSource, "CommandDisableSelected"));
		    this.addMenuItem.Image = GalroNix.PelvaRio.Presentation.Properties.Resources.AddFiles_16;
		    this.addMenuItem.Name = "buttonDisable";
		    this.addMenuItem.Size = new System.Drawing.Size(171, 22);
		    this.addMenuItem.Text = "Disable";
		    // 
		    // editMenuItem
		    // 
		    this.commandManager.SetCommand(this.editMenuItem, new CommandBinding(this.viewModelBindingSource, "CommandEnableSelected"));
		    this.editMenuItem.Image = GalroNix.PelvaRio.Presentation.Properties.Resources.Edit_16;
		    this.editMenuItem.Name = "buttonEnable";
		    this.editMenuItem.Size = new System.Drawing.Size(171, 22);
		    this.editMenuItem.Text = "Enable";
		    // 
		    // copyMenuItem
		    // 
		    this.copyMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
		        this.copyNameMenuItem,
		        this.separatorTwo});
		    this.copyMenuItem.Image = GalroNix.PelvaRio.Presentation.Properties.Resources.Copy_Clipboard_16;
		    this.copyMenuItem.Name = "buttonOpenInRegistryEditor";
		    this.copyMenuItem.Size = new System.Drawing.Size(171, 22);
		    this.copyMenuItem.Text = "Copy To Clipboard <F2>";
		    // 
		    // copyNameMenuItem
		    // 
		    this.commandManager.SetCommand(this.copyNameMenuItem, new CommandBinding(this.viewModelBindingSource, "CommandOpenSelectedLocationInRegistryEditor"));
		    this.copyNameMenuItem.Name = "buttonCopySelectedItemToClipboard";
		    this.copyNameMenuItem.Size = new System.Drawing.Size(119, 22);
		    this.copyNameMenuItem.Text = "Open In Registry Editor";
		    // 
		    // separatorTwo
		    // 
		    this.separatorTwo.Name = "buttonCopySelectedItemToClipboardSeparator";
		    this.separatorTwo.Size = new System.Drawing.Size(116, 6);
		    // 
		    // separatorThree
		    // 
		    this.separatorThree.Name = "categoryTreeContextMenuSeparator2";
		    this.separatorThree.Size = new System.Drawing.Size(168, 6);
		    // 
		    // removeMenuItem
		    // 
		    this.commandManager.SetCommand(this.removeMenuItem, new CommandBinding(this.viewModelBindingSource, "CommandDeleteSelected"));
		    this.removeMenuItem.Image = GalroNix.PelvaRio.Presentation.Properties.Resources.Remove_16;
		    this.removeMenuItem.Name = "buttonDelete";
		    this.removeMenuItem.Size = new System.Drawing.Size(171, 22);
		    this.removeMenuItem.Text = "Delete";
		    // 
		    // refreshMenuItem
		    // 
		    this.commandManager.SetCommand(this.refreshMenuItem, new CommandBinding(this.viewModelBindingSource, "CommandRefresh"));
		    this.refreshMenuItem.Image = GalroNix.PelvaRio.Presentation.Properties.Resources.Refresh_16;
		    this.refreshMenuItem.Name = "buttonRefresh";
		    this.refreshMenuItem.Size = new System.Drawing.Size(171, 22);
		    this.refreshMenuItem.Text = "Refresh";
		    // 
		    // separatorFour
		    // 
		    this.separatorFour.Name = "categoryTreeContextMenuSeparator1";
		    this.separatorFour.Size = new System.Drawing.Size(168, 6);
		    // 
		    // enableMenuItem
		    // 
		    this.commandManager.SetCommand(this.enableMenuItem, new CommandBinding(this.viewModelBindingSource, "CommandSortItemsByCategory"));
		    this.enableMenuItem.Name = "buttonSortTreeItemsByName";
		    this.enableMenuItem.Size = new System.Drawing.Size(171, 22);
		    this.enableMenuItem.Text = "Sort Items By Name";
		    // 
		    // disableMenuItem
		    // 
		    this.commandManager.SetCommand(this.disableMenuItem, new CommandBinding(this.viewModelBindingSource, "CommandSortItemsByPath"));
		    this.disableMenuItem.Name = "buttonSortTreeItemsByPath";
		    this.disableMenuItem.Size = new System.Drawing.Size(171, 22);
		    this.disableMenuItem.Text = "Sort Items By Path";
		    // 
		    // selectAllMenuItem
		    // 
		    this.commandManager.SetCommand(this.selectAllMenuItem, new CommandBinding(this.viewModelBindingSource, "CommandSortItemsByCategory"));
		    this.selectAllMenuItem.Name = "buttonSortTreeByLocationType";
		    this.selectAllMenuItem.Size = new System.Drawing.Size(171, 22);
		    this.selectAllMenuItem.Text = "Sort Items By Category";
		    // 
		    // propertiesMenuItem
		    // 
		    this.commandManager.SetCommand(this.propertiesMenuItem, new CommandBinding(this.viewModelBindingSource, "CommandRemarkColor"));
		    this.propertiesMenuItem.Name = "buttonRemark";
		    this.propertiesMenuItem.Size = new System.Drawing.Size(171, 22);
		    this.propertiesMenuItem.Text = "Remark";
		    // 
		    // startupColumn
		    // 
		    this.startupColumn.BindingInfo.Path = new BindingPathInfo("IsEnabled");
		    this.startupColumn.ParentColumn = this.nameColumn;
		    // 
		    // iconColumn
		    // 
		    this.iconColumn.BindingInfo.Path = new BindingPathInfo("View.IconImage");
		    this.iconColumn.DefaultImage = GalroNix.PelvaRio.Presentation.Properties.Resources.StartupManager_16;
		    this.iconColumn.LeftMargin = 1;
		    this.iconColumn.ParentColumn = this.nameColumn;
		    // 
		    // titleColumn
		    // 
		    this.titleColumn.BindingInfo.Path = new BindingPathInfo("Name native");
		    this.titleColumn.ParentColumn = this.nameColumn;
		    // 
		    // descriptionColumn
		    // 
		    this.descriptionColumn.ForeColor = System.Drawing.Color.Gray;
		    this.descriptionColumn.ParentColumn = this.nameColumn;
		    // 
		    // pathDetailColumn
		    // 
		    this.pathDetailColumn.BindingInfo.Path = new BindingPathInfo("Name");
		    this.pathDetailColumn.LeftMargin = 10;
		    this.pathDetailColumn.ParentColumn = this.pathColumn;
		    this.pathDetailColumn.Trimming = System.Drawing.StringTrimming.EllipsisPath;
		    // 
		    // dateDetailColumn
		    // 
		    this.dateDetailColumn.BindingInfo.Path = new BindingPathInfo("Category");
		    this.dateDetailColumn.EditEnabled = false;
		    this.dateDetailColumn.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
		    this.dateDetailColumn.ParentColumn = this.dateColumn;
		    // 
		    // lastRunColumn
		    // 
		    this.lastRunColumn.BindingInfo.Path = new BindingPathInfo("Path");
		    this.lastRunColumn.ParentColumn = this.sizeColumn;
		    // 
		    // navigationSplitter
		    // 
		    this.navigationSplitter.BackColor = System.Drawing.Color.Transparent;
		    this.navigationSplitter.BorderPart = Guifreaks.Navisuite.BorderPart.Left;
		    this.navigationSplitter.BorderWidth = 1;
		    this.navigationSplitter.Dock = System.Windows.Forms.DockStyle.Right;
		    this.navigationSplitter.Location = new System.Drawing.Point(597, 115);
		    this.navigationSplitter.Name = "naviSplitter";
		    this.navigationSplitter.NaviBar = this.navigationBar;
		    this.navigationSplitter.Size = new System.Drawing.Size(3, 463);
		    this.navigationSplitter.TabIndex = 5;
		    this.navigationSplitter.TabStop = false;
		    // 
		    // ribbon
		    // 
		    // 
		    // ribbon.Orb.DropDown
		    // 
		    this.ribbon.ApplicationMenu.DropDown.Location = new System.Drawing.Point(0, 0);
		    this.ribbon.ApplicationMenu.DropDown.Name = "ribbonQuickAccessToolbar";
		    this.ribbon.ApplicationMenu.DropDown.OptionItems.Add(this.quickAccessOption);
		    this.ribbon.ApplicationMenu.DropDown.Size = new System.Drawing.Size(527, 79);
		    this.ribbon.ApplicationMenu.DropDown.TabIndex = 0;
		    this.ribbon.ApplicationMenu.Text = "Quick Access Toolbar";
		    this.ribbon.BorderMode = GalroNix.Windows.Forms.Ribbons.RibbonWindowMode.InsideWindow;
		    this.ribbon.CaptionBarVisible = false;
		    this.ribbon.Cursor = System.Windows.Forms.Cursors.Default;
		    this.ribbon.Location = new System.Drawing.Point(0, 0);
		    this.ribbon.Name = "ribbon";
		    this.ribbon.QuickAccessToolbar.Position = GalroNix.Windows.Forms.Ribbons.RibbonQuickAccessToolbarPosition.Below;
		    this.ribbon.QuickAccessToolbar.Visible = false;
		    this.ribbon.Size = new System.Drawing.Size(800, 115);
		    this.ribbon.TabIndex = 0;
		    this.ribbon.Tabs.Add(this.homeTab);
		    this.ribbon.Tabs.Add(this.optionsTab);
		    this.ribbon.TabSpacing = 6;
		    this.ribbon.TabStripAccessToolbar.Items.Add(this.helpItem);
		    this.ribbon.TabStripAccessToolbar.Items.Add(this.helpShortcutItem);
		    this.ribbon.TabStripAccessToolbar.Items.Add(this.clearSearchItem);
		    this.ribbon.TabStripAccessToolbar.Items.Add(this.searchBox);
		    this.ribbon.Text = "ribbon";
		    // 
		    // quickAccessOption
		    // 
		    this.commandManager.SetCommand(this.quickAccessOption, new CommandBinding(this.viewModelBindingSource, "CommandToggleNavigationPane"));
		    this.quickAccessOption.Key = "ribbonOptionToggleNavigationPane";
		    this.quickAccessOption.Name = "ribbonOptionToggleNavigationPane";
		    this.quickAccessOption.Text = "Navigation Pane";
		    // 
		    // homeTab
		    // 
		    this.homeTab.Groups.Add(this.fileGroup);
		    this.homeTab.Groups.Add(this.viewGroup);
		    this.homeTab.Key = "ribbonTabHome";
		    this.homeTab.Name = "ribbonTabHome";
		    this.homeTab.Text = "Home";
		    // 
		    // fileGroup
		    // 
		    this.fileGroup.Items.Add(this.runButton);
		    this.fileGroup.Items.Add(this.addButton);
		    this.fileGroup.Items.Add(this.editButton);
		    this.fileGroup.Items.Add(this.refreshButton);
		    this.fileGroup.Items.Add(this.exportButton);
		    this.fileGroup.Items.Add(this.removeButton);
		    this.fileGroup.Items.Add(this.clearButton);
		    this.fileGroup.Items.Add(this.ribbonSeparator);
		    this.fileGroup.Items.Add(this.enableButton);
		    this.fileGroup.Items.Add(this.disableButton);
		    this.fileGroup.Key = "ribbonButtonsDatabaseStructure";
		    this.fileGroup.Name = "ribbonButtonsDatabaseStructure";
		    this.fileGroup.Text = "Commands";
		    // 
		    // runButton
		    // 
		    this.commandManager.SetCommand(this.runButton, new CommandBinding(this.viewModelBindingSource, "CommandRunSelectedCommand"));
		    this.runButton.Image = GalroNix.PelvaRio.Presentation.Properties.Resources.ControlPlay32;
		    this.runButton.Key = "ribbonButtonRunCommand";
		    this.runButton.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
		    this.runButton.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
		    this.runButton.Name = "ribbonButtonRunCommand";
		    this.runButton.SmallImage = GalroNix.PelvaRio.Presentation.Properties.Resources.ControlPlay16;
		    this.runButton.Text = "Execute This Item";
		    this.runButton.ToolTipDescription = "Run the Selected command";
		    // 
		    // addButton
		    // 
		    this.commandManager.SetCommand(this.addButton, new CommandBinding(this.viewModelBindingSource, "CommandDisableSelected"));
		    this.addButton.Image = GalroNix.PelvaRio.Presentation.Properties.Resources.AddFiles_32;
		    this.addButton.Key = "ribbonButtonDeleteObject";
		    this.addButton.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
		    this.addButton.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
		    this.addButton.Name = "ribbonButtonDelete";
		    this.addButton.SmallImage = GalroNix.PelvaRio.Presentation.Properties.Resources.AddFiles_16;
		    this.addButton.Text = "Disable";
		    this.addButton.ToolTipDescription = "Delete the selected command";
		    // 
		    // editButton
		    // 
		    this.commandManager.SetCommand(this.editButton, new CommandBinding(this.viewModelBindingSource, "CommandEnableSelected"));
		    this.editButton.Image = GalroNix.PelvaRio.Presentation.Properties.Resources.Edit_Application_32;
		    this.editButton.Key = "ribbonButtonAddCommand";
		    this.editButton.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
		    this.editButton.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
		    this.editButton.Name = "ribbonButtonAddCommand";
		    this.editButton.SmallImage = GalroNix.PelvaRio.Presentation.Properties.Resources.Edit_Application_16;
		    this.editButton.Text = "Enable";
		    this.editButton.ToolTipDescription = "Create a new command";
		    // 
		    // refreshButton
		    // 
		    this.commandManager.SetCommand(this.refreshButton, new CommandBinding(this.viewModelBindingSource, "CommandRefresh"));
		    this.refreshButton.Image = GalroNix.PelvaRio.Presentation.Properties.Resources.Refresh_32;
		    this.refreshButton.Key = "ribbonButtonCommandProperties";
		    this.refreshButton.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
		    this.refreshButton.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
		    this.refreshButton.Name = "buttonEditCommand";
		    this.refreshButton.SmallImage = GalroNix.PelvaRio.Presentation.Properties.Resources.Refresh_16;
		    this.refreshButton.Text = "Refresh";
		    this.refreshButton.ToolTipDescription = "Refresh the list";
		    // 
		    // exportButton
		    // 
		    this.exportButton.Key = "buttonCopy";
		    this.exportButton.Name = "buttonCopy";
		    // 
		    // removeButton
		    // 
		    this.commandManager.SetCommand(this.removeButton, new CommandBinding(this.viewModelBindingSource, "CommandDeleteSelected"));
		    this.removeButton.Image = GalroNix.PelvaRio.Presentation.Properties.Resources.Remove_32;
		    this.removeButton.Key = "ribbonButtonRemove";
		    this.removeButton.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
		    this.removeButton.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
		    this.removeButton.Name = "ribbonButtonRemove";
		    this.removeButton.SmallImage = GalroNix.PelvaRio.Presentation.Properties.Resources.Remove_16;
		    this.removeButton.Text = "Delete";
		    this.removeButton.ToolTipDescription = "Delete the selected item";
		    // 
		    // clearButton
		    // 
		    this.commandManager.SetCommand(this.clearButton, new CommandBinding(this.viewModelBindingSource, "CommandClear"));
		    this.clearButton.Image = GalroNix.PelvaRio.Presentation.Properties.Resources.Clear_32;
		    this.clearButton.Key = "ribbonButtonClear";
		    this.clearButton.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
		    this.clearButton.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
		    this.clearButton.Name = "ribbonButtonClear";
		    this.clearButton.SmallImage = GalroNix.PelvaRio.Presentation.Properties.Resources.Clear_16;
		    this.clearButton.Text = "Clear";
		    this.clearButton.ToolTipDescription = "Clear the list";
		    // 
		    // ribbonSeparator
		    // 
		    this.ribbonSeparator.Key = "ribbonSeparator";
		    this.ribbonSeparator.Name = "ribbonSeparator";
		    // 
		    // enableButton
		    // 
		    this.commandManager.SetCommand(this.enableButton, new CommandBinding(this.viewModelBindingSource, "CommandShowEnabled"));
		    this.enableButton.CheckOnClick = true;
		    this.enableButton.Image = GalroNix.PelvaRio.Presentation.Properties.Resources.Enable_48;
		    this.enableButton.Key = "ribbonButtonShowEnabled";
		    this.enableButton.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
		    this.enableButton.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
		    this.enableButton.Name = "ribbonButtonShowEnabled";
		    this.enableButton.Text = "Enabled";
		    this.enableButton.ToolTipDescription = "Show enabled items";
		    // 
		    // disableButton
		    // 
		    this.commandManager.SetCommand(this.disableButton, new CommandBinding(this.viewModelBindingSource, "CommandShowDisabled"));
		    this.disableButton.CheckOnClick = true;
		    this.disableButton.Image = GalroNix.PelvaRio.Presentation.Properties.Resources.Disable_48;
		    this.disableButton.Key = "ribbonButtonShowDisabled";
		    this.disableButton.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
		    this.disableButton.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
		    this.disableButton.Name = "ribbonButtonShowDisabled";
		    this.disableButton.Text = "Disabled";
		    this.disableButton.ToolTipDescription = "Show disabled items";
		    // 
		    // viewGroup
		    // 
		    this.viewGroup.Items.Add(this.expandButton);
		    this.viewGroup.Items.Add(this.collapseButton);
		    this.viewGroup.Items.Add(this.selectionDropDown);
		    this.viewGroup.Key = "ribbonButtonsObjectGenerationEngine";
		    this.viewGroup.Name = "ribbonButtonsObjectGenerationEngine";
		    this.viewGroup.Text = "Show";
		    // 
		    // expandButton
		    // 
		    this.commandManager.SetCommand(this.expandButton, new CommandBinding(this.viewModelBindingSource, "CommandExpandAll"));
		    this.expandButton.Image = GalroNix.PelvaRio.Presentation.Properties.Resources.Expand_32;
		    this.expandButton.Key = "ribbonButtonExpandAll";
		    this.expandButton.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
		    this.expandButton.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
		    this.expandButton.Name = "ribbonButtonExpandAll";
		    this.expandButton.SmallImage = GalroNix.PelvaRio.Presentation.Properties.Resources.Expand_16;
		    this.expandButton.Text = "Expand All";
		    // 
		    // collapseButton
		    // 
		    this.commandManager.SetCommand(this.collapseButton, new CommandBinding(this.viewModelBindingSource, "CommandCollapseAll"));
		    this.collapseButton.Image = GalroNix.PelvaRio.Presentation.Properties.Resources.Collapse_32;
		    this.collapseButton.Key = "ribbonButtonCollapseAll";
		    this.collapseButton.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
		    this.collapseButton.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
		    this.collapseButton.Name = "ribbonButtonCollapseAll";
		    this.collapseButton.SmallImage = GalroNix.PelvaRio.Presentation.Properties.Resources.Collapse_16;
		    this.collapseButton.Text = "Collapse All";
		    // 
		    // selectionDropDown
		    // 
		    this.selectionDropDown.DropDownItems.Add(this.selectAllItem);
		    this.selectionDropDown.DropDownItems.Add(this.selectNoneItem);
		    this.selectionDropDown.DropDownItems.Add(this.invertSelectionItem);
		    this.selectionDropDown.Image = GalroNix.PelvaRio.Presentation.Properties.Resources.Selection_32;
		    this.selectionDropDown.Key = "ribbonButtonFile";
		    this.selectionDropDown.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
		    this.selectionDropDown.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
		    this.selectionDropDown.Name = "ribbonButtonFile";
		    this.selectionDropDown.SmallImage = GalroNix.PelvaRio.Presentation.Properties.Resources.Selection_16;
		    this.selectionDropDown.Style = GalroNix.Windows.Forms.Ribbons.RibbonButtonStyle.DropDown;
		    this.selectionDropDown.Text = "Select Strategy";
		    // 
		    // selectAllItem
		    // 
		    this.commandManager.SetCommand(this.selectAllItem, new CommandBinding(this.viewModelBindingSource, "CommandSelectDefaultStrategy"));
		    this.selectAllItem.Key = "ribbonButtonFileOpen";
		    this.selectAllItem.Name = "ribbonButtonFileOpen";
		    this.selectAllItem.Text = "All";
		    // 
		    // selectNoneItem
		    // 
		    this.commandManager.SetCommand(this.selectNoneItem, new CommandBinding(this.viewModelBindingSource, "CommandSelectRunOnceStrategy"));
		    this.selectNoneItem.Key = "ribbonButtonFileSetCurrentFile";
		    this.selectNoneItem.Name = "ribbonButtonFileSetCurrentFile";
		    this.selectNoneItem.Text = "Run Once";
		    // 
		    // invertSelectionItem
		    // 
		    this.commandManager.SetCommand(this.invertSelectionItem, new CommandBinding(this.viewModelBindingSource, "CommandSelectRestartStrategy"));
		    this.invertSelectionItem.Key = "ribbonButtonFileExport";
		    this.invertSelectionItem.Name = "ribbonButtonFileExport";
		    this.invertSelectionItem.Text = "Restart";
		    // 
		    // optionsTab
		    // 
		    this.optionsTab.Groups.Add(this.toolsGroup);
		    this.optionsTab.Groups.Add(this.scheduleGroup);
		    this.optionsTab.Key = "ribbonTabView";
		    this.optionsTab.Name = "ribbonTabView";
		    this.optionsTab.Text = "View";
		    // 
		    // toolsGroup
		    // 
		    this.toolsGroup.Items.Add(this.openButton);
		    this.toolsGroup.Items.Add(this.propertiesButton);
		    this.toolsGroup.Items.Add(this.searchButton);
		    this.toolsGroup.Items.Add(this.copyDropDown);
		    this.toolsGroup.Items.Add(this.modifyButton);
		    this.toolsGroup.Key = "ribbonGroupCommandToggleNavigationPane";
		    this.toolsGroup.Name = "ribbonGroupCommandToggleNavigationPane";
		    this.toolsGroup.Text = "Show/Hide";
		    // 
		    // openButton
		    // 
		    this.commandManager.SetCommand(this.openButton, new CommandBinding(this.viewModelBindingSource, "CommandOpen"));
		    this.openButton.Image = GalroNix.PelvaRio.Presentation.Properties.Resources.Open_32;
		    this.openButton.Key = "ribbonButtonOpen";
		    this.openButton.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
		    this.openButton.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
		    this.openButton.Name = "ribbonButtonOpen";
		    this.openButton.SmallImage = GalroNix.PelvaRio.Presentation.Properties.Resources.Open_16;
		    this.openButton.Text = "Open";
		    this.openButton.ToolTipDescription = "Open the selected item";
		    // 
		    // propertiesButton
		    // 
		    this.commandManager.SetCommand(this.propertiesButton, new CommandBinding(this.viewModelBindingSource, "CommandShowProperties"));
		    this.propertiesButton.Image = GalroNix.PelvaRio.Presentation.Properties.Resources.Document_Properties_32;
		    this.propertiesButton.Key = "ribbonButtonProperties";
		    this.propertiesButton.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
		    this.propertiesButton.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
		    this.propertiesButton.Name = "ribbonButtonProperties";
		    this.propertiesButton.SmallImage = GalroNix.PelvaRio.Presentation.Properties.Resources.Document_Properties_16;
		    this.propertiesButton.Text = "Properties";
		    this.propertiesButton.ToolTipDescription = "Show the properties of the selected item";
		    this.propertiesButton.ToolTipTitle = "";
		    // 
		    // searchButton
		    // 
		    this.commandManager.SetCommand(this.searchButton, new CommandBinding(this.viewModelBindingSource, "CommandSortItemsByCategory"));
		    this.searchButton.CheckOnClick = true;
		    this.searchButton.Image = GalroNix.PelvaRio.Presentation.Properties.Resources.Search_Online_32;
		    this.searchButton.Key = "ribbonButtonAll";
		    this.searchButton.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
		    this.searchButton.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
		    this.searchButton.Name = "ribbonRadioButtonNoFilter";
		    this.searchButton.Text = "All";
		    this.searchButton.ToolTipDescription = "Show All";
		    // 
		    // copyDropDown
		    // 
		    this.commandManager.SetCommand(this.copyDropDown, new CommandBinding(this.viewModelBindingSource, "CommandOpenSelectedLocationInRegistryEditor"));
		    this.copyDropDown.DropDownItems.Add(this.copyPathItem);
		    this.copyDropDown.DropDownItems.Add(this.copyNameItem);
		    this.copyDropDown.Image = GalroNix.PelvaRio.Presentation.Properties.Resources.Copy_Clipboard_32;
		    this.copyDropDown.Key = "ribbonRadioButtonAll";
		    this.copyDropDown.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
		    this.copyDropDown.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
		    this.copyDropDown.Name = "ribbonRadioButtonAll";
		    this.copyDropDown.SmallImage = GalroNix.PelvaRio.Presentation.Properties.Resources.Copy_Clipboard_16;
		    this.copyDropDown.Style = GalroNix.Windows.Forms.Ribbons.RibbonButtonStyle.SplitDropDown;
		    this.copyDropDown.Text = "Copy to Clipboard";
		    this.copyDropDown.ToolTipDescription = "Copy selected item to clipboard";
		    // 
		    // copyPathItem
		    // 
		    this.commandManager.SetCommand(this.copyPathItem, new CommandBinding(this.viewModelBindingSource, "CommandOpenSelectedLocationInRegistryEditor"));
		    this.copyPathItem.Text = "Open In Registry Editor";
		    // 
		    // modifyButton
		    // 
		    this.commandManager.SetCommand(this.modifyButton, new CommandBinding(this.viewModelBindingSource, "CommandRemarkColor"));
		    this.modifyButton.Image = GalroNix.PelvaRio.Presentation.Properties.Resources.Edit_32;
		    this.modifyButton.Key = "ribbonRadioButtonFilterOutDisabledItems";
		    this.modifyButton.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
		    this.modifyButton.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
		    this.modifyButton.Name = "ribbonRadioButtonFilterOutDisabledItems";
		    this.modifyButton.SmallImage = GalroNix.PelvaRio.Presentation.Properties.Resources.Edit_16;
		    this.modifyButton.Text = "Remark";
		    this.modifyButton.ToolTipDescription = "Remark Command";
		    // 
		    // scheduleGroup
		    // 
		    this.scheduleGroup.Items.Add(this.scheduleButton);
		    this.scheduleGroup.Items.Add(this.servicesButton);
		    this.scheduleGroup.Key = "ribbonGroupSchedule";
		    this.scheduleGroup.Name = "ribbonGroupSchedule";
		    this.scheduleGroup.Text = "Schedule";
		    // 
		    // scheduleButton
		    // 
		    this.commandManager.SetCommand(this.scheduleButton, new CommandBinding(this.viewModelBindingSource, "CommandOpenTaskScheduler"));
		    this.scheduleButton.Image = GalroNix.PelvaRio.Presentation.Properties.Resources._1326377027_sheduled_task;
		    this.scheduleButton.Key = "ribbonButtonScheduledTasks";
		    this.scheduleButton.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
		    this.scheduleButton.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
		    this.scheduleButton.Name = "ribbonButtonScheduledTasks";
		    this.scheduleButton.Text = "Scheduled Tasks";
		    this.scheduleButton.ToolTipDescription = "Open the scheduled tasks";
		    // 
		    // servicesButton
		    // 
		    this.commandManager.SetCommand(this.servicesButton, new CommandBinding(this.viewModelBindingSource, "CommandOpenServices"));
		    this.servicesButton.Image = GalroNix.PelvaRio.Presentation.Properties.Resources.kservices;
		    this.servicesButton.Key = "ribbonButtonServices";
		    this.servicesButton.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
		    this.servicesButton.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
		    this.servicesButton.Name = "ribbonButtonServices";
		    this.servicesButton.Text = "Services";
		    this.servicesButton.ToolTipDescription = "Open the services console";
		    // 
		    // helpItem
		    // 
		    this.commandManager.SetCommand(this.helpItem, new CommandBinding(this.viewModelBindingSource, "CommandShowHelp"));
		    this.helpItem.Shortcut = System.Windows.Forms.Keys.F1;
		    this.helpItem.Text = "Help";
		    // 
		    // helpShortcutItem
		    // 
		    this.helpShortcutItem.Key = "ribbonButtonHelpShortcut";
		    this.helpShortcutItem.Name = "ribbonButtonHelpShortcut";
		    this.helpShortcutItem.Shortcut = System.Windows.Forms.Keys.F1 | System.Windows.Forms.Keys.Control;
		    this.helpShortcutItem.ToolTipDescription = "Help";
		    this.helpShortcutItem.ToolTipTitle = "Show the help";
		    // 
		    // clearSearchItem
		    // 
		    this.clearSearchItem.SmallImage = GalroNix.PelvaRio.Presentation.Properties.Resources.Remove_16;
		    this.clearSearchItem.Text = "Clear";
		    // 
		    // searchBox
		    // 
		    this.searchBox.HintText = "Search";
		    this.searchBox.TextBoxWidth = 150;
		    // 
		    // statusStrip
		    // 
		    this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
		        this.statusLabel});
		    this.statusStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
		    this.statusStrip.Location = new System.Drawing.Point(0, 578);
		    this.statusStrip.Name = "statusStrip";
		    this.statusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
		    this.statusStrip.Size = new System.Drawing.Size(800, 22);
		    this.statusStrip.TabIndex = 2;
		    this.statusStrip.Text = "statusStrip";
		    // 
		    // statusLabel
		    // 
		    this.statusLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.viewModelBindingSource, "CurrentState", true, System.Windows.Forms.DataSourceUpdateMode.Never));
		    this.statusLabel.Name = "statusText";
		    this.statusLabel.Size = new System.Drawing.Size(130, 17);
		    this.statusLabel.Text = "lblItemRowPrimaryAlive";
		    // 
		    // mainPanel
		    // 
		    this.mainPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
		    this.mainPanel.Controls.Add(this.contentPanel);
		    this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.mainPanel.Location = new System.Drawing.Point(0, 115);
		    this.mainPanel.Name = "helpPanelBackground";
		    this.mainPanel.Size = new System.Drawing.Size(597, 463);
		    this.mainPanel.TabIndex = 4;
		    this.mainPanel.Text = "mainPanel";
		    // 
		    // contentPanel
		    // 
		    this.contentPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
		    this.contentPanel.BorderSize = 0;
		    this.contentPanel.Controls.Add(this.contentTree);
		    this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.contentPanel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.contentPanel.GradientBeginColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
		    this.contentPanel.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(56)))), ((int)(((byte)(147)))));
		    this.contentPanel.GradientOrientation = GalroNix.Windows.Forms.Drawing.InterpolationStyle.None;
		    this.contentPanel.HeaderText = "Startup Items";
		    this.contentPanel.Icon = null;
		    this.contentPanel.IconColor = System.Drawing.Color.White;
		    this.contentPanel.Location = new System.Drawing.Point(0, 0);
		    this.contentPanel.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
		    this.contentPanel.Name = "borderedPanel2";
		    this.contentPanel.Size = new System.Drawing.Size(597, 463);
		    this.contentPanel.TabIndex = 1;
		    // 
		    // StartupManagerForm
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.ClientSize = new System.Drawing.Size(800, 600);
		    this.Controls.Add(this.mainPanel);
		    this.Controls.Add(this.navigationSplitter);
		    this.Controls.Add(this.navigationBar);
		    this.Controls.Add(this.ribbon);
		    this.Controls.Add(this.statusStrip);
		    this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		    this.Name = "FormMainView";
		    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		    this.Text = "PelvaRio";
		    ((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
		    this.navigationBar.ResumeLayout(false);
		    this.navigationBand.ClientArea.ResumeLayout(false);
		    this.contentContextMenu.ResumeLayout(false);
		    this.statusStrip.ResumeLayout(false);
		    this.statusStrip.PerformLayout();
		    this.mainPanel.ResumeLayout(false);
		    this.contentPanel.ResumeLayout(false);
		    this.ResumeLayout(false);
		    this.PerformLayout();
		}

		#endregion
	}
};
