using GalroNix.Windows.Data;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.Data;
using GalroNix.Windows.Forms.Ribbons;
using GalroNix.Windows.Forms.Ribbons.Commands;
using GalroNix.Windows.Forms.Tree;

namespace Main
{
	partial class MainForm
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.ribbonButtonExit = new RibbonButton();
			this.ribbonButtonOpenFile = new RibbonButton();
			this.ribbonButtonSelection = new RibbonButton();
			this.ribbonButtonSelectAll = new RibbonButton();
			this.ribbonButtonSelectMarked = new RibbonButton();
			this.ribbonButtonSelectNone = new RibbonButton();
			this.ribbonButtonHelp = new RibbonHelpButton();
			this.ribbonButtonClearSearch = new RibbonButton();
			this.ribbonTextBoxSearch = new RibbonTextBox();
			this.statusBar = new WStatusStrip();
			this.statusBarLabelStatus = new WToolStripStatusLabel();
			this.statusBarProgressBar = new WToolStripProgressBar();
			this.statusBarLabelPermanentMessage = new WToolStripStatusLabel();
			this.ribbon = new GalroNix.Windows.Forms.Ribbons.Ribbon();
			this.ribbonTabHome = new RibbonTab();
			this.ribbonPanelMain = new RibbonGroup();
			this.ribbonButtonClean = new RibbonButton();
			this.ribbonButtonDelete = new RibbonButton();
			this.ribbonButtonUninstall = new RibbonButton();
			this.ribbonButtonClear = new RibbonButton();
			this.ribbonButtonRefresh = new RibbonButton();
			this.ribbonPanelFile = new RibbonGroup();
			this.ribbonButtonProperties = new RibbonButton();
			this.ribbonButtonVersionCheck = new RibbonButton();
			this.ribbonButtonCopy = new RibbonButton();
			this.ribbonButtonCopyToClipboard = new RibbonButton();
			this.ribbonSeparatorCopy = new RibbonSeparator();
			this.ribbonButtonChange = new RibbonButton();
			this.ribbonButtonSupport = new RibbonButton();
			this.treeView = new GalroNix.Windows.Forms.Tree.TreeViewAdv();
			this.treeColumnValue = new TreeColumn();
			this.nodeTextBoxValue = new NodeTextBox();
			this.treeColumnType = new TreeColumn();
			this.treeColumnStatus = new TreeColumn();
			this.contextMenu = new WContextMenuStrip(this.components);
			this.menuItemClean = new System.Windows.Forms.ToolStripMenuItem();
			this.menuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.menuItemUninstall = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemClear = new System.Windows.Forms.ToolStripMenuItem();
			this.menuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.menuItemOpenFile = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemProperties = new System.Windows.Forms.ToolStripMenuItem();
			this.nodeIconState = new NodeIcon();
			this.nodeIcon = new NodeIcon();
			this.nodeTextBoxType = new NodeTextBox();
			this.nodeTextBoxStatus = new NodeTextBox();
			((global::System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
			this.statusBar.SuspendLayout();
			this.contextMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// viewModelBindingSource
			// 
			this.viewModelBindingSource.DataSource = typeof(MainViewModel);
			// 
			// ribbonButtonExit
			// 
			this.commandManager.SetCommandBinding(this.ribbonButtonExit, new CommandBinding(this.viewModelBindingSource, "CommandExit"));
			this.ribbonButtonExit.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Exit_16;
			this.ribbonButtonExit.Key = "RibbonButtonExit";
			this.ribbonButtonExit.Name = "RibbonButtonExit";
			this.ribbonButtonExit.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Exit_16;
			this.ribbonButtonExit.Text = "Exit";
			// 
			// ribbonButtonOpenFile
			// 
			this.commandManager.SetCommandBinding(this.ribbonButtonOpenFile, new CommandBinding(this.viewModelBindingSource, "CommandOpenFile"));
			this.ribbonButtonOpenFile.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Open_32;
			this.ribbonButtonOpenFile.Key = "RibbonButtonOpenFile";
			this.ribbonButtonOpenFile.MaxSizeMode = global::GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
			this.ribbonButtonOpenFile.MinSizeMode = global::GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Compact;
			this.ribbonButtonOpenFile.Name = "RibbonButtonOpenFile";
			this.ribbonButtonOpenFile.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Open_16;
			this.ribbonButtonOpenFile.Text = "Open File";
			this.ribbonButtonOpenFile.ToolTipDescription = "RibbonButtonOpenFileLarge";
			// 
			// ribbonButtonSelection
			// 
			this.ribbonButtonSelection.DropDownItems.Add(this.ribbonButtonSelectAll);
			this.ribbonButtonSelection.DropDownItems.Add(this.ribbonButtonSelectMarked);
			this.ribbonButtonSelection.DropDownItems.Add(this.ribbonButtonSelectNone);
			this.ribbonButtonSelection.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Selection_32;
			this.ribbonButtonSelection.Key = "RibbonButtonSelection";
			this.ribbonButtonSelection.MaxSizeMode = global::GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
			this.ribbonButtonSelection.MinSizeMode = global::GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Compact;
			this.ribbonButtonSelection.Name = "RibbonButtonSelection";
			this.ribbonButtonSelection.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Selection_16;
			this.ribbonButtonSelection.Style = GalroNix.Windows.Forms.Ribbons.RibbonButtonStyle.DropDown;
			this.ribbonButtonSelection.Text = "Selection";
			// 
			// ribbonButtonSelectAll
			// 
			this.commandManager.SetCommandBinding(this.ribbonButtonSelectAll, new CommandBinding(this.viewModelBindingSource, "CommandSelectAll"));
			this.ribbonButtonSelectAll.Key = "RibbonButtonSelectAll";
			this.ribbonButtonSelectAll.Name = "RibbonButtonSelectAll";
			this.ribbonButtonSelectAll.Text = "Select All";
			// 
			// ribbonButtonSelectMarked
			// 
			this.commandManager.SetCommandBinding(this.ribbonButtonSelectMarked, new CommandBinding(this.viewModelBindingSource, "CommandSelectMarked"));
			this.ribbonButtonSelectMarked.Key = "RibbonButtonSelectMarked";
			this.ribbonButtonSelectMarked.Name = "RibbonButtonSelectMarked";
			this.ribbonButtonSelectMarked.Text = "Select Marked";
			// 
			// ribbonButtonSelectNone
			// 
			this.commandManager.SetCommandBinding(this.ribbonButtonSelectNone, new CommandBinding(this.viewModelBindingSource, "CommandSelectNone"));
			this.ribbonButtonSelectNone.Key = "RibbonButtonSelectNone";
			this.ribbonButtonSelectNone.Name = "RibbonButtonSelectNone";
			this.ribbonButtonSelectNone.Text = "Select None";
			// 
			// ribbonButtonHelp
			// 
			this.commandManager.SetCommandBinding(this.ribbonButtonHelp, new CommandBinding(this.viewModelBindingSource, "CommandHelp"));
			this.ribbonButtonHelp.Key = "RibbonButtonHelp";
			this.ribbonButtonHelp.Name = "RibbonButtonHelp";
			this.ribbonButtonHelp.Shortcut = System.Windows.Forms.Keys.F1;
			this.ribbonButtonHelp.Text = "Help";
			// 
			// ribbonButtonClearSearch
			// 
			this.ribbonButtonClearSearch.Key = "RibbonButtonClearSearch";
			this.ribbonButtonClearSearch.Name = "RibbonButtonClearSearch";
			this.ribbonButtonClearSearch.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Remove_16;
			this.ribbonButtonClearSearch.Text = "Clear";
			// 
			// ribbonTextBoxSearch
			// 
			this.ribbonTextBoxSearch.HintText = "Search";
			this.ribbonTextBoxSearch.Key = "RibbonTextBoxSearch";
			this.ribbonTextBoxSearch.Name = "RibbonTextBoxSearch";
			this.ribbonTextBoxSearch.Width = 150;
			// 
			// statusBar
			// 
			this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
				{
				this.statusBarLabelStatus,
				this.statusBarProgressBar,
				this.statusBarLabelPermanentMessage});
			this.statusBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.statusBar.Location = new System.Drawing.Point(0, 577);
			this.statusBar.Name = "statusStrip1";
			this.statusBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
			this.statusBar.Size = new System.Drawing.Size(800, 23);
			this.statusBar.TabIndex = 2;
			this.statusBar.Text = "statusStrip1";
			// 
			// statusBarLabelStatus
			// 
			this.statusBarLabelStatus.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.viewModelBindingSource, "MessageStatusBarCurrentState", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.statusBarLabelStatus.Name = "statusBarLabelStatus";
			this.statusBarLabelStatus.Size = new System.Drawing.Size(130, 18);
			this.statusBarLabelStatus.Text = "Scan to Check";
			// 
			// statusBarProgressBar
			// 
			this.statusBarProgressBar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.statusBarProgressBar.DataBindings.Add(new System.Windows.Forms.Binding("[7f2324e228a7acaae4cbc4a9]", this.viewModelBindingSource, "[8b8666f24bcd7f63a4c7028f]", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.statusBarProgressBar.Name = "flatStatusBarProgressBarProgress";
			this.statusBarProgressBar.Size = new System.Drawing.Size(100, 17);
			this.statusBarProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			// 
			// statusBarLabelPermanentMessage
			// 
			this.statusBarLabelPermanentMessage.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.viewModelBindingSource, "MessageStatusBarMessagePermanent", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.statusBarLabelPermanentMessage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.statusBarLabelPermanentMessage.Margin = new System.Windows.Forms.Padding(20, 3, 0, 2);
			this.statusBarLabelPermanentMessage.Name = "statusBarLabelPermanentMessage";
			this.statusBarLabelPermanentMessage.Size = new System.Drawing.Size(130, 18);
			this.statusBarLabelPermanentMessage.Text = "Start";
			// 
			// ribbon.Orb.DropDown
			// 
			this.ribbon.ApplicationMenu.DropDown.Location = new System.Drawing.Point(0, 0);
			this.ribbon.ApplicationMenu.DropDown.Name = "";
			this.ribbon.ApplicationMenu.DropDown.OptionItems.Add(this.ribbonButtonExit);
			this.ribbon.ApplicationMenu.DropDown.Size = new System.Drawing.Size(527, 79);
			this.ribbon.ApplicationMenu.DropDown.TabIndex = 0;
			this.ribbon.ApplicationMenu.Text = "File";
			// 
			// ribbon
			// 
			this.ribbon.BorderMode = GalroNix.Windows.Forms.Ribbons.RibbonWindowMode.InsideWindow;
			this.ribbon.CaptionBarVisible = false;
			this.ribbon.Cursor = System.Windows.Forms.Cursors.Default;
			this.ribbon.Location = new System.Drawing.Point(0, 0);
			this.ribbon.Name = "";
			this.ribbon.QuickAccessToolbar.Position = GalroNix.Windows.Forms.Ribbons.RibbonQuickAccessToolbarPosition.Below;
			this.ribbon.QuickAccessToolbar.Visible = false;
			this.ribbon.Size = new System.Drawing.Size(800, 115);
			this.ribbon.TabIndex = 0;
			this.ribbon.Tabs.Add(this.ribbonTabHome);
			this.ribbon.TabSpacing = 6;
			this.ribbon.TabStripAccessToolbar.Items.Add(this.ribbonButtonHelp);
			this.ribbon.TabStripAccessToolbar.Items.Add(this.ribbonButtonSupport);
			this.ribbon.TabStripAccessToolbar.Items.Add(this.ribbonButtonClearSearch);
			this.ribbon.TabStripAccessToolbar.Items.Add(this.ribbonTextBoxSearch);
			this.ribbon.Text = "";
			// 
			// ribbonTabHome
			// 
			this.ribbonTabHome.Groups.Add(this.ribbonPanelMain);
			this.ribbonTabHome.Groups.Add(this.ribbonPanelFile);
			this.ribbonTabHome.Key = "RibbonTabHome";
			this.ribbonTabHome.Name = "RibbonTabHome";
			this.ribbonTabHome.Text = "Home";
			// 
			// ribbonPanelMain
			// 
			this.ribbonPanelMain.Items.Add(this.ribbonButtonClean);
			this.ribbonPanelMain.Items.Add(this.ribbonButtonDelete);
			this.ribbonPanelMain.Items.Add(this.ribbonButtonUninstall);
			this.ribbonPanelMain.Items.Add(this.ribbonButtonRefresh);
			this.ribbonPanelMain.Key = "RibbonPanelMain";
			this.ribbonPanelMain.Name = "RibbonPanelMain";
			this.ribbonPanelMain.Text = "Main";
			// 
			// ribbonButtonClean
			// 
			this.commandManager.SetCommandBinding(this.ribbonButtonClean, new CommandBinding(this.viewModelBindingSource, "CommandClean"));
			this.ribbonButtonClean.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Ttrash_32;
			this.ribbonButtonClean.Key = "RibbonButtonClean";
			this.ribbonButtonClean.MaxSizeMode = global::GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
			this.ribbonButtonClean.MinSizeMode = global::GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Compact;
			this.ribbonButtonClean.Name = "RibbonButtonClean";
			this.ribbonButtonClean.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Ttrash_16;
			this.ribbonButtonClean.Text = "Clean";
			this.ribbonButtonClean.ToolTipDescription = "RibbonButtonCleanLarge";
			// 
			// ribbonButtonDelete
			// 
			this.commandManager.SetCommandBinding(this.ribbonButtonDelete, new CommandBinding(this.viewModelBindingSource, "CommandDelete"));
			this.ribbonButtonDelete.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Remove_32;
			this.ribbonButtonDelete.Key = "RibbonButtonDelete";
			this.ribbonButtonDelete.MaxSizeMode = global::GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
			this.ribbonButtonDelete.MinSizeMode = global::GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Compact;
			this.ribbonButtonDelete.Name = "RibbonButtonDelete";
			this.ribbonButtonDelete.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Remove_16;
			this.ribbonButtonDelete.Text = "Delete";
			// 
			// ribbonButtonUninstall
			// 
			this.commandManager.SetCommandBinding(this.ribbonButtonUninstall, new CommandBinding(this.viewModelBindingSource, "[fc65ee7f6bcdaed47491160c]"));
			this.ribbonButtonUninstall.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Remove_Registry_32;
			this.ribbonButtonUninstall.Key = "RibbonButtonUninstall";
			this.ribbonButtonUninstall.MaxSizeMode = global::GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
			this.ribbonButtonUninstall.MinSizeMode = global::GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Compact;
			this.ribbonButtonUninstall.Name = "RibbonButtonUninstall";
			this.ribbonButtonUninstall.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Remove_16;
			this.ribbonButtonUninstall.Text = "Uninstall";
			this.ribbonButtonUninstall.ToolTipDescription = "RibbonButtonUninstallLarge";
			this.ribbonButtonUninstall.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Remove_Registry_16;
			// 
			// ribbonButtonClear
			// 
			this.commandManager.SetCommandBinding(this.ribbonButtonClear, new CommandBinding(this.viewModelBindingSource, "CommandClear"));
			this.ribbonButtonClear.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Clear_32;
			this.ribbonButtonClear.Key = "RibbonButtonClear";
			this.ribbonButtonClear.MaxSizeMode = global::GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
			this.ribbonButtonClear.MinSizeMode = global::GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Compact;
			this.ribbonButtonClear.Name = "RibbonButtonClear";
			this.ribbonButtonClear.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Clear_16;
			this.ribbonButtonClear.Text = "Clear";
			this.ribbonButtonClear.ToolTipDescription = "RibbonButtonClear";
			// 
			// ribbonButtonRefresh
			// 
			this.commandManager.SetCommandBinding(this.ribbonButtonRefresh, new CommandBinding(this.viewModelBindingSource, "CommandRefresh"));
			this.ribbonButtonRefresh.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Refresh_32;
			this.ribbonButtonRefresh.Key = "RibbonButtonRefresh";
			this.ribbonButtonRefresh.MaxSizeMode = global::GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
			this.ribbonButtonRefresh.MinSizeMode = global::GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Compact;
			this.ribbonButtonRefresh.Name = "RibbonButtonRefresh";
			this.ribbonButtonRefresh.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Refresh_16;
			this.ribbonButtonRefresh.Text = "Get the List";
			this.ribbonButtonRefresh.ToolTipDescription = "RibbonButtonClear";
			// 
			// ribbonPanelFile
			// 
			this.ribbonPanelFile.Items.Add(this.ribbonButtonOpenFile);
			this.ribbonPanelFile.Items.Add(this.ribbonButtonSelection);
			this.ribbonPanelFile.Items.Add(this.ribbonButtonProperties);
			this.ribbonPanelFile.Items.Add(this.ribbonButtonVersionCheck);
			this.ribbonPanelFile.Items.Add(this.ribbonButtonCopy);
			this.ribbonPanelFile.Items.Add(this.ribbonButtonChange);
			this.ribbonPanelFile.Key = "RibbonPanelFile";
			this.ribbonPanelFile.Name = "RibbonPanelFile";
			this.ribbonPanelFile.Text = "File";
			// 
			// ribbonButtonProperties
			// 
			this.commandManager.SetCommandBinding(this.ribbonButtonProperties, new CommandBinding(this.viewModelBindingSource, "CommandShowProperties"));
			this.ribbonButtonProperties.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Document_Properties_32;
			this.ribbonButtonProperties.Key = "RibbonButtonProperties";
			this.ribbonButtonProperties.MaxSizeMode = global::GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
			this.ribbonButtonProperties.MinSizeMode = global::GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Compact;
			this.ribbonButtonProperties.Name = "RibbonButtonProperties";
			this.ribbonButtonProperties.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Document_Properties_16;
			this.ribbonButtonProperties.Text = "Information";
			this.ribbonButtonProperties.ToolTipDescription = "RibbonButtonPropertiesLarge";
			this.ribbonButtonProperties.ToolTipTitle = Labels.EmptyText();
			// 
			// ribbonButtonVersionCheck
			// 
			this.commandManager.SetCommandBinding(this.ribbonButtonVersionCheck, new CommandBinding(this.viewModelBindingSource, "[ba274e6c299743e7c692241b]"));
			this.ribbonButtonVersionCheck.CheckOnClick = true;
			this.ribbonButtonVersionCheck.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Search_Online_32;
			this.ribbonButtonVersionCheck.Key = "RibbonButtonVersionCheck";
			this.ribbonButtonVersionCheck.MaxSizeMode = global::GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
			this.ribbonButtonVersionCheck.MinSizeMode = global::GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Compact;
			this.ribbonButtonVersionCheck.Name = "RibbonButtonVersionCheck";
			this.ribbonButtonVersionCheck.Text = "Latest version?";
			// 
			// ribbonButtonCopy
			// 
			this.commandManager.SetCommandBinding(this.ribbonButtonCopy, new CommandBinding(this.viewModelBindingSource, "CommandCopyToClipboard"));
			this.ribbonButtonCopy.DropDownItems.Add(this.ribbonButtonCopyToClipboard);
			this.ribbonButtonCopy.DropDownItems.Add(this.ribbonSeparatorCopy);
			this.ribbonButtonCopy.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Copy_Clipboard_32;
			this.ribbonButtonCopy.Key = "RibbonButtonVersionCheck";
			this.ribbonButtonCopy.MaxSizeMode = global::GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
			this.ribbonButtonCopy.MinSizeMode = global::GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Compact;
			this.ribbonButtonCopy.Name = "RibbonButtonVersionCheck";
			this.ribbonButtonCopy.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Copy_Clipboard_16;
			this.ribbonButtonCopy.Style = GalroNix.Windows.Forms.Ribbons.RibbonButtonStyle.SplitDropDown;
			this.ribbonButtonCopy.Text = "Copy";
			// 
			// ribbonButtonCopyToClipboard
			// 
			this.commandManager.SetCommandBinding(this.ribbonButtonCopyToClipboard, new CommandBinding(this.viewModelBindingSource, "CommandCopyToClipboard"));
			this.ribbonButtonCopyToClipboard.Text = "Copy to Clipboard";
			// 
			// ribbonButtonChange
			// 
			this.commandManager.SetCommandBinding(this.ribbonButtonChange, new CommandBinding(this.viewModelBindingSource, "CommandChange"));
			this.ribbonButtonChange.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Edit_32;
			this.ribbonButtonChange.Key = "RibbonButtonVersionCheck";
			this.ribbonButtonChange.MaxSizeMode = global::GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
			this.ribbonButtonChange.MinSizeMode = global::GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Compact;
			this.ribbonButtonChange.Name = "RibbonButtonVersionCheck";
			this.ribbonButtonChange.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Edit_16;
			this.ribbonButtonChange.Text = "Change";
			// 
			// ribbonButtonSupport
			// 
			this.ribbonButtonSupport.Key = "RibbonButtonHelp";
			this.ribbonButtonSupport.Name = "RibbonButtonHelp";
			this.ribbonButtonSupport.Shortcut = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F1;
			this.ribbonButtonSupport.ToolTipDescription = Labels.SupportToolTip();
			this.ribbonButtonSupport.ToolTipTitle = Labels.SupportToolTipTitle();
			// 
			// treeView
			// 
			this.treeView.AllowDropColumns = true;
			this.treeView.AllowDrop = true;
			this.treeView.AsyncExpanding = false;
			this.treeView.BackColor = System.Drawing.SystemColors.Window;
			this.treeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.treeView.SetColumnHeaderHeight(23);
			this.treeView.Columns.Add(this.treeColumnValue);
			this.treeView.Columns.Add(this.treeColumnType);
			this.treeView.Columns.Add(this.treeColumnStatus);
			this.treeView.ContextMenuStrip = this.contextMenu;
			this.treeView.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.viewModelBindingSource, "WorkingModel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.treeView.DataBindings.Add(new System.Windows.Forms.Binding("ReadOnly", this.viewModelBindingSource, "[fc65ee7f6bcdaed47491160c]", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.treeView.DataBindings.Add(new System.Windows.Forms.Binding("StateIcons", this.viewModelBindingSource, "TreeStateImages", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.treeView.DataViewProvider = this.viewModelBindingSource;
			this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeView.DropLineColor = System.Drawing.Color.Black;
			this.treeView.DisplayDraggingNodes = false;
			this.treeView.ExpanderImageKey = "ControlImages";
			this.treeView.FullRowSelect = true;
			this.treeView.GridLineStyle = GalroNix.Windows.Forms.Tree.GridLineStyle.Horizontal;
			this.treeView.GridLineColor = System.Drawing.SystemColors.ControlDark;
			this.treeView.Location = new System.Drawing.Point(0, 115);
			this.treeView.Name = "treeViewAdv1";
			this.treeView.NodeControls.Add(this.nodeIconState);
			this.treeView.NodeControls.Add(this.nodeIcon);
			this.treeView.NodeControls.Add(this.nodeTextBoxValue);
			this.treeView.NodeControls.Add(this.nodeTextBoxType);
			this.treeView.NodeControls.Add(this.nodeTextBoxStatus);
			this.treeView.RowHeight = 23;
			this.treeView.SelectionPadding = new System.Windows.Forms.Padding(1, 0, 5, 0);
			this.treeView.SelectionMode = GalroNix.Windows.Forms.Tree.TreeSelectionMode.Multi;
			this.treeView.ShowLines = false;
			this.treeView.DrawNodeSigns = false;
			this.treeView.Size = new System.Drawing.Size(800, 462);
			this.treeView.TabIndex = 1;
			this.treeView.Text = "treeViewAdv1";
			this.treeView.UseColumns = true;
			// 
			// treeColumnValue
			// 
			this.treeColumnValue.Header = "Value";
			this.treeColumnValue.SortControl = this.nodeTextBoxValue;
			this.treeColumnValue.Width = 400;
			// 
			// nodeTextBoxValue
			// 
			this.nodeTextBoxValue.BindingInfo.GetterPath = new BindingPathInfo("Text");
			this.nodeTextBoxValue.ParentColumn = this.treeColumnValue;
			// 
			// treeColumnType
			// 
			this.treeColumnType.Header = "Type";
			this.treeColumnType.Width = 150;
			// 
			// treeColumnStatus
			// 
			this.treeColumnStatus.Header = "Status";
			this.treeColumnStatus.Width = 100;
			// 
			// contextMenu
			// 
			this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
				{
				this.menuItemClean,
				this.menuSeparator1,
				this.menuItemUninstall,
				this.menuItemClear,
				this.menuSeparator2,
				this.menuItemOpenFile,
				this.menuItemProperties});
			this.contextMenu.Name = "contextMenuStrip1";
			this.contextMenu.Size = new System.Drawing.Size(202, 126);
			// 
			// menuItemClean
			// 
			this.commandManager.SetCommandBinding(this.menuItemClean, new CommandBinding(this.viewModelBindingSource, "CommandClean"));
			this.menuItemClean.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Ttrash_16;
			this.menuItemClean.Name = "[13d0b563e9a8e631c518b914]";
			this.menuItemClean.Size = new System.Drawing.Size(201, 22);
			this.menuItemClean.Text = "Clean";
			// 
			// menuSeparator1
			// 
			this.menuSeparator1.Name = "[f4e33f19df92309115b8a7e9]";
			this.menuSeparator1.Size = new System.Drawing.Size(198, 6);
			// 
			// menuItemUninstall
			// 
			this.commandManager.SetCommandBinding(this.menuItemUninstall, new CommandBinding(this.viewModelBindingSource, "[fc65ee7f6bcdaed47491160c]"));
			this.menuItemUninstall.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Remove_16;
			this.menuItemUninstall.Name = "[58bac29f70164662b866ce70]";
			this.menuItemUninstall.Size = new System.Drawing.Size(201, 22);
			this.menuItemUninstall.Text = "Uninstall";
			// 
			// menuItemClear
			// 
			this.commandManager.SetCommandBinding(this.menuItemClear, new CommandBinding(this.viewModelBindingSource, "CommandClear"));
			this.menuItemClear.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Clear_16;
			this.menuItemClear.Name = "[5ab3e1fbfa8b3054ff5d185b]";
			this.menuItemClear.Size = new System.Drawing.Size(201, 22);
			this.menuItemClear.Text = "Clear";
			// 
			// menuSeparator2
			// 
			this.menuSeparator2.Name = "[037472d521336204f3befef1]";
			this.menuSeparator2.Size = new System.Drawing.Size(198, 6);
			// 
			// menuItemOpenFile
			// 
			this.commandManager.SetCommandBinding(this.menuItemOpenFile, new CommandBinding(this.viewModelBindingSource, "CommandOpenFile"));
			this.menuItemOpenFile.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Open_16;
			this.menuItemOpenFile.Name = "[4a7feca7627f51486105fa2e]";
			this.menuItemOpenFile.Size = new System.Drawing.Size(201, 22);
			this.menuItemOpenFile.Text = "Open File";
			// 
			// menuItemProperties
			// 
			this.commandManager.SetCommandBinding(this.menuItemProperties, new CommandBinding(this.viewModelBindingSource, "CommandShowProperties"));
			this.menuItemProperties.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Document_Properties_16;
			this.menuItemProperties.Name = "[02e61e3ed63859b570dfba58]";
			this.menuItemProperties.Size = new System.Drawing.Size(201, 22);
			this.menuItemProperties.Text = "Information";
			// 
			// nodeIconState
			// 
			this.nodeIconState.BindingInfo.GetterPath = new BindingPathInfo("[249a9edce28a05bd84b1ab91]");
			this.nodeIconState.LeftMargin = 1;
			this.nodeIconState.ParentColumn = this.treeColumnValue;
			// 
			// nodeIcon
			// 
			this.nodeIcon.BindingInfo.GetterPath = new BindingPathInfo("[249a9edce28a05bd84b1ab91]");
			this.nodeIcon.ImageSize = new System.Drawing.Size(16, 16);
			this.nodeIcon.LeftMargin = 1;
			this.nodeIcon.ParentColumn = this.treeColumnValue;
			this.nodeIcon.SizeMode = GalroNix.Drawing.ImageSizeMode.CenterInside;
			// 
			// nodeTextBoxType
			// 
			this.nodeTextBoxType.BindingInfo.Path = new BindingPathInfo("EntryType");
			this.nodeTextBoxType.EditEnabled = false;
			this.nodeTextBoxType.ParentColumn = this.treeColumnType;
			// 
			// nodeTextBoxStatus
			// 
			this.nodeTextBoxStatus.BindingInfo.Path = new BindingPathInfo("Status");
			this.nodeTextBoxStatus.EditEnabled = false;
			this.nodeTextBoxStatus.ParentColumn = this.treeColumnStatus;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.treeView);
			this.Controls.Add(this.ribbon);
			this.Controls.Add(this.statusBar);
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.Name = "MainWindow";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "PelvaRio";
			((global::System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
			this.statusBar.ResumeLayout(false);
			this.statusBar.PerformLayout();
			this.contextMenu.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
