using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using GalroNix.Windows.Forms.Tree;
using GalroNix.Windows.Forms.Ribbons;
using GalroNix.Windows.Forms.Ribbons.Commands;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Data;

namespace App.Main
{
   partial class MainForm
   {
      private System.ComponentModel.IContainer components = null;

      private RibbonButton ribbonButtonOptionExit;
      private RibbonButton ribbonButtonCopyInformation;
      private RibbonButton ribbonButtonSelection;
      private RibbonButton ribbonButtonSelectAll;
      private RibbonButton ribbonButtonSelectNone;
      private RibbonButton ribbonButtonInvertSelection;
      private RibbonHelpButton ribbonButtonHelp;
      private RibbonButton ribbonButtonClearSearch;
      private RibbonTextBox ribbonTextBoxSearch;
      private WStatusStrip statusStrip;
      private WToolStripStatusLabel toolStripStatusLabel1;
      private WToolStripProgressBar toolStripProgressBar;
      private WToolStripStatusLabel toolStripStatusLabelStatus;
      protected Ribbon ribbon;
      private RibbonTab ribbonTabMain;
      private RibbonGroup ribbonGroupOperations;
      private RibbonButton ribbonButtonUninstall;
      private RibbonButton ribbonButtonViewData;
      private RibbonButton ribbonButtonEditInventory;
      private RibbonButton ribbonButtonClear;
      private RibbonButton ribbonButtonRefresh;
      private RibbonGroup ribbonGroupItem;
      private RibbonButton ribbonButtonProperties;
      private RibbonButton ribbonButtonSearchOnline;
      private RibbonButton ribbonButtonCopyToClipboard;
      private RibbonButton ribbonButtonCopyName;
      private RibbonSeparator ribbonSeparatorCopy;
      private RibbonButton ribbonButtonEdit;
      private RibbonMinimizeSwitchButton ribbonButtonMinimize;
      private TreeViewAdv treeViewAdv1;
      private TreeColumn treeColumnProviderNameHeader;
      private NodeTextBox nodeControlTextBoxProviderName;
      private TreeColumn treeColumnNameHeader;
      private TreeColumn treeColumnVersionHeader;
      private WContextMenuStrip contextMenuStrip1;
      private ToolStripMenuItem ribbonButtonUninstallContextMenu;
      private ToolStripSeparator toolStripMenuItem1;
      private ToolStripMenuItem ribbonButtonEditInventoryContextMenu;
      private ToolStripMenuItem ribbonButtonClearContextMenu;
      private ToolStripSeparator toolStripMenuItem2;
      private ToolStripMenuItem ribbonButtonCopyInformationContextMenu;
      private ToolStripMenuItem ribbonButtonInstalledProgramPropertiesContextMenu;
      private NodeIcon nodeControlImageOrDataType;
      private NodeIcon nodeControlProviderImageOrData;
      private NodeTextBox nodeControlName;
      private NodeTextBox nodeControlVersion;

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
         this.ribbonButtonOptionExit = new RibbonButton();
         this.ribbonButtonCopyInformation = new RibbonButton();
         this.ribbonButtonSelection = new RibbonButton();
         this.ribbonButtonSelectAll = new RibbonButton();
         this.ribbonButtonSelectNone = new RibbonButton();
         this.ribbonButtonInvertSelection = new RibbonButton();
         this.ribbonButtonHelp = new RibbonHelpButton();
         this.ribbonButtonClearSearch = new RibbonButton();
         this.ribbonTextBoxSearch = new RibbonTextBox();
         this.statusStrip = new WStatusStrip();
         this.toolStripStatusLabel1 = new WToolStripStatusLabel();
         this.toolStripProgressBar = new WToolStripProgressBar();
         this.toolStripStatusLabelStatus = new WToolStripStatusLabel();
         this.ribbon = new GalroNix.Windows.Forms.Ribbons.Ribbon();
         this.ribbonTabMain = new RibbonTab();
         this.ribbonGroupOperations = new RibbonGroup();
         this.ribbonButtonUninstall = new RibbonButton();
         this.ribbonButtonViewData = new RibbonButton();
         this.ribbonButtonEditInventory = new RibbonButton();
         this.ribbonButtonClear = new RibbonButton();
         this.ribbonButtonRefresh = new RibbonButton();
         this.ribbonGroupItem = new RibbonGroup();
         this.ribbonButtonProperties = new RibbonButton();
         this.ribbonButtonSearchOnline = new RibbonButton();
         this.ribbonButtonCopyToClipboard = new RibbonButton();
         this.ribbonButtonCopyName = new RibbonButton();
         this.ribbonSeparatorCopy = new RibbonSeparator();
         this.ribbonButtonEdit = new RibbonButton();
         this.ribbonButtonMinimize = new RibbonMinimizeSwitchButton();
         this.treeViewAdv1 = new GalroNix.Windows.Forms.Tree.TreeViewAdv();
         this.treeColumnProviderNameHeader = new TreeColumn();
         this.nodeControlTextBoxProviderName = new NodeTextBox();
         this.treeColumnNameHeader = new TreeColumn();
         this.treeColumnVersionHeader = new TreeColumn();
         this.contextMenuStrip1 = new WContextMenuStrip(this.components);
         this.ribbonButtonUninstallContextMenu = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
         this.ribbonButtonEditInventoryContextMenu = new System.Windows.Forms.ToolStripMenuItem();
         this.ribbonButtonClearContextMenu = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
         this.ribbonButtonCopyInformationContextMenu = new System.Windows.Forms.ToolStripMenuItem();
         this.ribbonButtonInstalledProgramPropertiesContextMenu = new System.Windows.Forms.ToolStripMenuItem();
         this.nodeControlImageOrDataType = new NodeIcon();
         this.nodeControlProviderImageOrData = new NodeIcon();
         this.nodeControlName = new NodeTextBox();
         this.nodeControlVersion = new NodeTextBox();
         ((ISupportInitialize)(this.commandManager)).BeginInit();
         ((ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
         this.statusStrip.SuspendLayout();
         this.contextMenuStrip1.SuspendLayout();
         this.SuspendLayout();
         // 
         // viewModelBindingSource
         // 
         this.viewModelBindingSource.DataSource = typeof(MainFormViewModel);
         // 
         // ribbonButtonOptionExit
         // 
         this.commandManager.SetCommandBinding(this.ribbonButtonOptionExit, new CommandBinding(this.viewModelBindingSource, UiText.ExitCommand()));
         this.ribbonButtonOptionExit.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Exit_16;
         this.ribbonButtonOptionExit.Key = UiText.ExitKey();
         this.ribbonButtonOptionExit.Name = UiText.ExitKey();
         this.ribbonButtonOptionExit.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Exit_16;
         this.ribbonButtonOptionExit.Text = UiText.ExitText();
         // 
         // ribbonButtonCopyInformation
         // 
         this.commandManager.SetCommandBinding(this.ribbonButtonCopyInformation, new CommandBinding(this.viewModelBindingSource, UiText.CopyInformationCommand()));
         this.ribbonButtonCopyInformation.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Open_32;
         this.ribbonButtonCopyInformation.Key = UiText.CopyInformationKey();
         this.ribbonButtonCopyInformation.MaxSizeMode = RibbonElementSizeMode.Large;
         this.ribbonButtonCopyInformation.MinSizeMode = RibbonElementSizeMode.Medium;
         this.ribbonButtonCopyInformation.Name = UiText.CopyInformationKey();
         this.ribbonButtonCopyInformation.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Open_16;
         this.ribbonButtonCopyInformation.Text = UiText.CopyInformationText();
         this.ribbonButtonCopyInformation.ToolTipDescription = UiText.CopyInformationToolTip();
         // 
         // ribbonButtonSelection
         // 
         this.ribbonButtonSelection.DropDownItems.Add(this.ribbonButtonSelectAll);
         this.ribbonButtonSelection.DropDownItems.Add(this.ribbonButtonSelectNone);
         this.ribbonButtonSelection.DropDownItems.Add(this.ribbonButtonInvertSelection);
         this.ribbonButtonSelection.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Selection_32;
         this.ribbonButtonSelection.Key = UiText.SelectionKey();
         this.ribbonButtonSelection.MaxSizeMode = RibbonElementSizeMode.Large;
         this.ribbonButtonSelection.MinSizeMode = RibbonElementSizeMode.Medium;
         this.ribbonButtonSelection.Name = UiText.SelectionKey();
         this.ribbonButtonSelection.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Selection_16;
         this.ribbonButtonSelection.Style = RibbonButtonStyle.DropDown;
         this.ribbonButtonSelection.Text = UiText.SelectionText();
         // 
         // ribbonButtonSelectAll
         // 
         this.commandManager.SetCommandBinding(this.ribbonButtonSelectAll, new CommandBinding(this.viewModelBindingSource, UiText.SelectAllCommand()));
         this.ribbonButtonSelectAll.Key = UiText.SelectAllKey();
         this.ribbonButtonSelectAll.Name = UiText.SelectAllKey();
         this.ribbonButtonSelectAll.Text = UiText.SelectAllText();
         // 
         // ribbonButtonSelectNone
         // 
         this.commandManager.SetCommandBinding(this.ribbonButtonSelectNone, new CommandBinding(this.viewModelBindingSource, UiText.SelectNoneCommand()));
         this.ribbonButtonSelectNone.Key = UiText.SelectNoneKey();
         this.ribbonButtonSelectNone.Name = UiText.SelectNoneKey();
         this.ribbonButtonSelectNone.Text = UiText.SelectNoneText();
         // 
         // ribbonButtonInvertSelection
         // 
         this.commandManager.SetCommandBinding(this.ribbonButtonInvertSelection, new CommandBinding(this.viewModelBindingSource, UiText.InvertSelectionCommand()));
         this.ribbonButtonInvertSelection.Key = UiText.InvertSelectionKey();
         this.ribbonButtonInvertSelection.Name = UiText.InvertSelectionKey();
         this.ribbonButtonInvertSelection.Text = UiText.InvertSelectionText();
         // 
         // ribbonButtonHelp
         // 
         this.commandManager.SetCommandBinding(this.ribbonButtonHelp, new CommandBinding(this.viewModelBindingSource, UiText.HelpCommand()));
         this.ribbonButtonHelp.Key = UiText.HelpKey();
         this.ribbonButtonHelp.Name = UiText.HelpKey();
         this.ribbonButtonHelp.Shortcut = Keys.F1;
         this.ribbonButtonHelp.Text = UiText.HelpText();
         // 
         // ribbonButtonClearSearch
         // 
         this.ribbonButtonClearSearch.Key = UiText.ClearSearchKey();
         this.ribbonButtonClearSearch.Name = UiText.ClearSearchKey();
         this.ribbonButtonClearSearch.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Remove_16;
         this.ribbonButtonClearSearch.Text = UiText.ClearSearchText();
         // 
         // ribbonTextBoxSearch
         // 
         this.ribbonTextBoxSearch.HintText = UiText.SearchPromptText();
         this.ribbonTextBoxSearch.Key = UiText.SearchKey();
         this.ribbonTextBoxSearch.Name = UiText.SearchKey();
         this.ribbonTextBoxSearch.TextBoxWidth = 150;
         // 
         // statusStrip
         // 
         this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripProgressBar,
            this.toolStripStatusLabelStatus});
         this.statusStrip.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
         this.statusStrip.Location = new System.Drawing.Point(0, 577);
         this.statusStrip.Name = UiText.StatusStripName();
         this.statusStrip.RenderMode = ToolStripRenderMode.ManagerRenderMode;
         this.statusStrip.Size = new System.Drawing.Size(800, 23);
         this.statusStrip.TabIndex = 2;
         this.statusStrip.Text = UiText.StatusStripText();
         // 
         // toolStripStatusLabel1
         // 
         this.toolStripStatusLabel1.DataBindings.Add(new System.Windows.Forms.Binding(UiText.TextPropertyName(), this.viewModelBindingSource, UiText.StatusDescriptionPath(), true, System.Windows.Forms.DataSourceUpdateMode.Never));
         this.toolStripStatusLabel1.Name = UiText.StatusDescriptionLabelName();
         this.toolStripStatusLabel1.Size = new System.Drawing.Size(130, 18);
         this.toolStripStatusLabel1.Text = UiText.StatusDescriptionLabelText();
         // 
         // toolStripProgressBar
         // 
         this.toolStripProgressBar.Alignment = ToolStripItemAlignment.Right;
         this.toolStripProgressBar.DataBindings.Add(new System.Windows.Forms.Binding(UiText.ProgressBarBindingProperty(), this.viewModelBindingSource, UiText.ProgressBarBindingPath(), true, System.Windows.Forms.DataSourceUpdateMode.Never));
         this.toolStripProgressBar.Name = UiText.ProgressBarName();
         this.toolStripProgressBar.Size = new System.Drawing.Size(100, 17);
         this.toolStripProgressBar.Style = ProgressBarStyle.Marquee;
         // 
         // toolStripStatusLabelStatus
         // 
         this.toolStripStatusLabelStatus.DataBindings.Add(new System.Windows.Forms.Binding(UiText.TextPropertyName(), this.viewModelBindingSource, UiText.OperationPath(), true, System.Windows.Forms.DataSourceUpdateMode.Never));
         this.toolStripStatusLabelStatus.DisplayStyle = ToolStripItemDisplayStyle.Text;
         this.toolStripStatusLabelStatus.Margin = new Padding(20, 3, 0, 2);
         this.toolStripStatusLabelStatus.Name = UiText.OperationLabelName();
         this.toolStripStatusLabelStatus.Size = new System.Drawing.Size(130, 18);
         this.toolStripStatusLabelStatus.Text = UiText.OperationLabelText();
         // 
         // ribbon
         // 
         this.ribbon.ApplicationMenu.DropDown.Location = new System.Drawing.Point(0, 0);
         this.ribbon.ApplicationMenu.DropDown.Name = UiText.OrbDropDownName();
         this.ribbon.ApplicationMenu.DropDown.OptionItems.Add(this.ribbonButtonOptionExit);
         this.ribbon.ApplicationMenu.DropDown.Size = new System.Drawing.Size(527, 79);
         this.ribbon.ApplicationMenu.DropDown.TabIndex = 0;
         this.ribbon.ApplicationMenu.Text = UiText.OrbText();
         this.ribbon.BorderMode = RibbonWindowMode.InsideWindow;
         this.ribbon.CaptionBarVisible = false;
         this.ribbon.Cursor = Cursors.Default;
         this.ribbon.Location = new System.Drawing.Point(0, 0);
         this.ribbon.Name = UiText.RibbonName();
         this.ribbon.QuickAccessToolbar.Position = RibbonQuickAccessToolbarPosition.Below;
         this.ribbon.QuickAccessToolbar.Visible = false;
         this.ribbon.Size = new System.Drawing.Size(800, 115);
         this.ribbon.TabIndex = 0;
         this.ribbon.Tabs.Add(this.ribbonTabMain);
         this.ribbon.TabSpacing = 6;
         this.ribbon.TabStripAccessToolbar.Items.Add(this.ribbonButtonHelp);
         this.ribbon.TabStripAccessToolbar.Items.Add(this.ribbonButtonMinimize);
         this.ribbon.TabStripAccessToolbar.Items.Add(this.ribbonButtonClearSearch);
         this.ribbon.TabStripAccessToolbar.Items.Add(this.ribbonTextBoxSearch);
         this.ribbon.Text = UiText.RibbonName();
         // 
         // ribbonTabMain
         // 
         this.ribbonTabMain.Groups.Add(this.ribbonGroupOperations);
         this.ribbonTabMain.Groups.Add(this.ribbonGroupItem);
         this.ribbonTabMain.Key = UiText.MainTabKey();
         this.ribbonTabMain.Name = UiText.MainTabKey();
         this.ribbonTabMain.Text = UiText.MainTabText();
         // 
         // ribbonGroupOperations
         // 
         this.ribbonGroupOperations.Items.Add(this.ribbonButtonUninstall);
         this.ribbonGroupOperations.Items.Add(this.ribbonButtonViewData);
         this.ribbonGroupOperations.Items.Add(this.ribbonButtonEditInventory);
         this.ribbonGroupOperations.Items.Add(this.ribbonButtonRefresh);
         this.ribbonGroupOperations.Key = UiText.OperationsGroupKey();
         this.ribbonGroupOperations.Name = UiText.OperationsGroupKey();
         this.ribbonGroupOperations.Text = UiText.OperationsGroupText();
         // 
         // ribbonButtonUninstall
         // 
         this.commandManager.SetCommandBinding(this.ribbonButtonUninstall, new CommandBinding(this.viewModelBindingSource, UiText.UninstallCommand()));
         this.ribbonButtonUninstall.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Ttrash_32;
         this.ribbonButtonUninstall.Key = UiText.UninstallKey();
         this.ribbonButtonUninstall.MaxSizeMode = RibbonElementSizeMode.Large;
         this.ribbonButtonUninstall.MinSizeMode = RibbonElementSizeMode.Medium;
         this.ribbonButtonUninstall.Name = UiText.UninstallKey();
         this.ribbonButtonUninstall.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Ttrash_16;
         this.ribbonButtonUninstall.Text = UiText.UninstallText();
         this.ribbonButtonUninstall.ToolTipDescription = UiText.UninstallToolTip();
         // 
         // ribbonButtonViewData
         // 
         this.commandManager.SetCommandBinding(this.ribbonButtonViewData, new CommandBinding(this.viewModelBindingSource, UiText.ViewDataCommand()));
         this.ribbonButtonViewData.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Remove_32;
         this.ribbonButtonViewData.Key = UiText.ViewDataKey();
         this.ribbonButtonViewData.MaxSizeMode = RibbonElementSizeMode.Large;
         this.ribbonButtonViewData.MinSizeMode = RibbonElementSizeMode.Medium;
         this.ribbonButtonViewData.Name = UiText.ViewDataKey();
         this.ribbonButtonViewData.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Remove_16;
         this.ribbonButtonViewData.Text = UiText.ViewDataText();
         // 
         // ribbonButtonEditInventory
         // 
         this.commandManager.SetCommandBinding(this.ribbonButtonEditInventory, new CommandBinding(this.viewModelBindingSource, UiText.EditInventoryCommand()));
         this.ribbonButtonEditInventory.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Remove_Registry_32;
         this.ribbonButtonEditInventory.Key = UiText.EditInventoryKey();
         this.ribbonButtonEditInventory.MaxSizeMode = RibbonElementSizeMode.Large;
         this.ribbonButtonEditInventory.MinSizeMode = RibbonElementSizeMode.Medium;
         this.ribbonButtonEditInventory.Name = UiText.EditInventoryKey();
         this.ribbonButtonEditInventory.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Remove_16;
         this.ribbonButtonEditInventory.Text = UiText.EditInventoryText();
         this.ribbonButtonEditInventory.ToolTipDescription = UiText.EditInventoryToolTip();
         this.ribbonButtonEditInventory.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Remove_Registry_16;
         // 
         // ribbonButtonClear
         // 
         this.commandManager.SetCommandBinding(this.ribbonButtonClear, new CommandBinding(this.viewModelBindingSource, UiText.ClearCommand()));
         this.ribbonButtonClear.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Clear_32;
         this.ribbonButtonClear.Key = UiText.ClearKey();
         this.ribbonButtonClear.MaxSizeMode = RibbonElementSizeMode.Large;
         this.ribbonButtonClear.MinSizeMode = RibbonElementSizeMode.Medium;
         this.ribbonButtonClear.Name = UiText.ClearKey();
         this.ribbonButtonClear.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Clear_16;
         this.ribbonButtonClear.Text = UiText.ClearText();
         this.ribbonButtonClear.ToolTipDescription = UiText.ClearAndRefreshToolTip();
         // 
         // ribbonButtonRefresh
         // 
         this.commandManager.SetCommandBinding(this.ribbonButtonRefresh, new CommandBinding(this.viewModelBindingSource, UiText.RefreshCommand()));
         this.ribbonButtonRefresh.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Refresh_32;
         this.ribbonButtonRefresh.Key = UiText.RefreshKey();
         this.ribbonButtonRefresh.MaxSizeMode = RibbonElementSizeMode.Large;
         this.ribbonButtonRefresh.MinSizeMode = RibbonElementSizeMode.Medium;
         this.ribbonButtonRefresh.Name = UiText.RefreshKey();
         this.ribbonButtonRefresh.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Refresh_16;
         this.ribbonButtonRefresh.Text = UiText.RefreshText();
         this.ribbonButtonRefresh.ToolTipDescription = UiText.ClearAndRefreshToolTip();
         // 
         // ribbonGroupItem
         // 
         this.ribbonGroupItem.Items.Add(this.ribbonButtonCopyInformation);
         this.ribbonGroupItem.Items.Add(this.ribbonButtonSelection);
         this.ribbonGroupItem.Items.Add(this.ribbonButtonProperties);
         this.ribbonGroupItem.Items.Add(this.ribbonButtonSearchOnline);
         this.ribbonGroupItem.Items.Add(this.ribbonButtonCopyToClipboard);
         this.ribbonGroupItem.Items.Add(this.ribbonButtonEdit);
         this.ribbonGroupItem.Key = UiText.ItemGroupKey();
         this.ribbonGroupItem.Name = UiText.ItemGroupKey();
         this.ribbonGroupItem.Text = UiText.ItemGroupText();
         // 
         // ribbonButtonProperties
         // 
         this.commandManager.SetCommandBinding(this.ribbonButtonProperties, new CommandBinding(this.viewModelBindingSource, UiText.PropertiesCommand()));
         this.ribbonButtonProperties.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Document_Properties_32;
         this.ribbonButtonProperties.Key = UiText.PropertiesKey();
         this.ribbonButtonProperties.MaxSizeMode = RibbonElementSizeMode.Large;
         this.ribbonButtonProperties.MinSizeMode = RibbonElementSizeMode.Medium;
         this.ribbonButtonProperties.Name = UiText.PropertiesKey();
         this.ribbonButtonProperties.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Document_Properties_16;
         this.ribbonButtonProperties.Text = UiText.PropertiesText();
         this.ribbonButtonProperties.ToolTipDescription = UiText.PropertiesToolTip();
         this.ribbonButtonProperties.ToolTipTitle = UiText.EmptyText();
         // 
         // ribbonButtonSearchOnline
         // 
         this.commandManager.SetCommandBinding(this.ribbonButtonSearchOnline, new CommandBinding(this.viewModelBindingSource, UiText.SearchOnlineCommand()));
         this.ribbonButtonSearchOnline.CheckOnClick = true;
         this.ribbonButtonSearchOnline.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Search_Online_32;
         this.ribbonButtonSearchOnline.Key = UiText.ItemButtonKey();
         this.ribbonButtonSearchOnline.MaxSizeMode = RibbonElementSizeMode.Large;
         this.ribbonButtonSearchOnline.MinSizeMode = RibbonElementSizeMode.Medium;
         this.ribbonButtonSearchOnline.Name = UiText.ItemButtonKey();
         this.ribbonButtonSearchOnline.Text = UiText.SearchOnlineText();
         // 
         // ribbonButtonCopyToClipboard
         // 
         this.commandManager.SetCommandBinding(this.ribbonButtonCopyToClipboard, new CommandBinding(this.viewModelBindingSource, UiText.CopyToClipboardCommand()));
         this.ribbonButtonCopyToClipboard.DropDownItems.Add(this.ribbonButtonCopyName);
         this.ribbonButtonCopyToClipboard.DropDownItems.Add(this.ribbonSeparatorCopy);
         this.ribbonButtonCopyToClipboard.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Copy_Clipboard_32;
         this.ribbonButtonCopyToClipboard.Key = UiText.ItemButtonKey();
         this.ribbonButtonCopyToClipboard.MaxSizeMode = RibbonElementSizeMode.Large;
         this.ribbonButtonCopyToClipboard.MinSizeMode = RibbonElementSizeMode.Medium;
         this.ribbonButtonCopyToClipboard.Name = UiText.ItemButtonKey();
         this.ribbonButtonCopyToClipboard.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Copy_Clipboard_16;
         this.ribbonButtonCopyToClipboard.Style = RibbonButtonStyle.SplitDropDown;
         this.ribbonButtonCopyToClipboard.Text = UiText.CopyToClipboardText();
         // 
         // ribbonButtonCopyName
         // 
         this.commandManager.SetCommandBinding(this.ribbonButtonCopyName, new CommandBinding(this.viewModelBindingSource, UiText.CopyToClipboardCommand()));
         this.ribbonButtonCopyName.Text = UiText.CopyNameText();
         // 
         // ribbonButtonEdit
         // 
         this.commandManager.SetCommandBinding(this.ribbonButtonEdit, new CommandBinding(this.viewModelBindingSource, UiText.EditCommand()));
         this.ribbonButtonEdit.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Edit_32;
         this.ribbonButtonEdit.Key = UiText.ItemButtonKey();
         this.ribbonButtonEdit.MaxSizeMode = RibbonElementSizeMode.Large;
         this.ribbonButtonEdit.MinSizeMode = RibbonElementSizeMode.Medium;
         this.ribbonButtonEdit.Name = UiText.ItemButtonKey();
         this.ribbonButtonEdit.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Edit_16;
         this.ribbonButtonEdit.Text = UiText.EditText();
         // 
         // ribbonButtonMinimize
         // 
         this.ribbonButtonMinimize.Key = UiText.MinimizeRibbonKey();
         this.ribbonButtonMinimize.Name = UiText.MinimizeRibbonKey();
         this.ribbonButtonMinimize.Shortcut = Keys.F1 | Keys.Control;
         this.ribbonButtonMinimize.ToolTipDescription = UiText.MinimizeRibbonToolTip();
         this.ribbonButtonMinimize.ToolTipTitle = UiText.MinimizeRibbonToolTipTitle();
         // 
         // treeViewAdv1
         // 
         this.treeViewAdv1.AllowDropColumns = true;
         this.treeViewAdv1.AllowDrop = true;
         this.treeViewAdv1.AllowGroupCollapse = false;
         this.treeViewAdv1.BackColor = System.Drawing.SystemColors.Window;
         this.treeViewAdv1.BorderStyle = BorderStyle.None;
         this.treeViewAdv1.SetColumnHeaderHeight(23);
         this.treeViewAdv1.Columns.Add(this.treeColumnProviderNameHeader);
         this.treeViewAdv1.Columns.Add(this.treeColumnNameHeader);
         this.treeViewAdv1.Columns.Add(this.treeColumnVersionHeader);
         this.treeViewAdv1.ContextMenuStrip = this.contextMenuStrip1;
         this.treeViewAdv1.DataBindings.Add(new System.Windows.Forms.Binding(UiText.TreeBinding1Property(), this.viewModelBindingSource, UiText.TreeBinding1Path(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
         this.treeViewAdv1.DataBindings.Add(new System.Windows.Forms.Binding(UiText.TreeBinding2Property(), this.viewModelBindingSource, UiText.TreeBinding2Path(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
         this.treeViewAdv1.DataBindings.Add(new System.Windows.Forms.Binding(UiText.TreeBinding3Property(), this.viewModelBindingSource, UiText.TreeBinding3Path(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
         this.treeViewAdv1.DataViewProvider = this.viewModelBindingSource;
         this.treeViewAdv1.Dock = DockStyle.Fill;
         this.treeViewAdv1.DropLineColor = System.Drawing.Color.Black;
         this.treeViewAdv1.FocusSelectionOnMouseOver = false;
         this.treeViewAdv1.FooterText = UiText.TreeFooterText();
         this.treeViewAdv1.FullRowSelect = true;
         this.treeViewAdv1.GridLineStyle = GridLineStyle.Horizontal;
         this.treeViewAdv1.GridLineColor = System.Drawing.SystemColors.ControlDark;
         this.treeViewAdv1.Location = new System.Drawing.Point(0, 115);
         this.treeViewAdv1.Name = UiText.TreeName();
         this.treeViewAdv1.NodeControls.Add(this.nodeControlImageOrDataType);
         this.treeViewAdv1.NodeControls.Add(this.nodeControlProviderImageOrData);
         this.treeViewAdv1.NodeControls.Add(this.nodeControlTextBoxProviderName);
         this.treeViewAdv1.NodeControls.Add(this.nodeControlName);
         this.treeViewAdv1.NodeControls.Add(this.nodeControlVersion);
         this.treeViewAdv1.RowHeight = 23;
         this.treeViewAdv1.SelectionPadding = new Padding(1, 0, 5, 0);
         this.treeViewAdv1.SelectionMode = TreeSelectionMode.Multi;
         this.treeViewAdv1.ShowLines = false;
         this.treeViewAdv1.DrawNodeSigns = false;
         this.treeViewAdv1.Size = new System.Drawing.Size(800, 462);
         this.treeViewAdv1.TabIndex = 1;
         this.treeViewAdv1.Text = UiText.TreeName();
         this.treeViewAdv1.UseColumns = true;
         // 
         // treeColumnProviderNameHeader
         // 
         this.treeColumnProviderNameHeader.Header = UiText.ProgramColumnHeader();
         this.treeColumnProviderNameHeader.SortControl = this.nodeControlTextBoxProviderName;
         this.treeColumnProviderNameHeader.Width = 400;
         // 
         // nodeControlTextBoxProviderName
         // 
         this.nodeControlTextBoxProviderName.BindingInfo.Path = new BindingPathInfo(UiText.TextPropertyName());
         this.nodeControlTextBoxProviderName.ParentColumn = this.treeColumnProviderNameHeader;
         // 
         // treeColumnNameHeader
         // 
         this.treeColumnNameHeader.Header = UiText.NameColumnHeader();
         this.treeColumnNameHeader.Width = 150;
         // 
         // treeColumnVersionHeader
         // 
         this.treeColumnVersionHeader.Header = UiText.VersionColumnHeader();
         this.treeColumnVersionHeader.Width = 100;
         // 
         // contextMenuStrip1
         // 
         this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ribbonButtonUninstallContextMenu,
            this.toolStripMenuItem1,
            this.ribbonButtonEditInventoryContextMenu,
            this.ribbonButtonClearContextMenu,
            this.toolStripMenuItem2,
            this.ribbonButtonCopyInformationContextMenu,
            this.ribbonButtonInstalledProgramPropertiesContextMenu});
         this.contextMenuStrip1.Name = UiText.ContextMenuName();
         this.contextMenuStrip1.Size = new System.Drawing.Size(202, 126);
         // 
         // ribbonButtonUninstallContextMenu
         // 
         this.commandManager.SetCommandBinding(this.ribbonButtonUninstallContextMenu, new CommandBinding(this.viewModelBindingSource, UiText.UninstallCommand()));
         this.ribbonButtonUninstallContextMenu.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Ttrash_16;
         this.ribbonButtonUninstallContextMenu.Name = UiText.UninstallMenuItemName();
         this.ribbonButtonUninstallContextMenu.Size = new System.Drawing.Size(201, 22);
         this.ribbonButtonUninstallContextMenu.Text = UiText.UninstallText();
         // 
         // toolStripMenuItem1
         // 
         this.toolStripMenuItem1.Name = UiText.Separator1Name();
         this.toolStripMenuItem1.Size = new System.Drawing.Size(198, 6);
         // 
         // ribbonButtonEditInventoryContextMenu
         // 
         this.commandManager.SetCommandBinding(this.ribbonButtonEditInventoryContextMenu, new CommandBinding(this.viewModelBindingSource, UiText.EditInventoryCommand()));
         this.ribbonButtonEditInventoryContextMenu.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Remove_16;
         this.ribbonButtonEditInventoryContextMenu.Name = UiText.EditInventoryMenuItemName();
         this.ribbonButtonEditInventoryContextMenu.Size = new System.Drawing.Size(201, 22);
         this.ribbonButtonEditInventoryContextMenu.Text = UiText.EditInventoryMenuText();
         // 
         // ribbonButtonClearContextMenu
         // 
         this.commandManager.SetCommandBinding(this.ribbonButtonClearContextMenu, new CommandBinding(this.viewModelBindingSource, UiText.ClearCommand()));
         this.ribbonButtonClearContextMenu.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Clear_16;
         this.ribbonButtonClearContextMenu.Name = UiText.ClearMenuItemName();
         this.ribbonButtonClearContextMenu.Size = new System.Drawing.Size(201, 22);
         this.ribbonButtonClearContextMenu.Text = UiText.ClearText();
         // 
         // toolStripMenuItem2
         // 
         this.toolStripMenuItem2.Name = UiText.Separator2Name();
         this.toolStripMenuItem2.Size = new System.Drawing.Size(198, 6);
         // 
         // ribbonButtonCopyInformationContextMenu
         // 
         this.commandManager.SetCommandBinding(this.ribbonButtonCopyInformationContextMenu, new CommandBinding(this.viewModelBindingSource, UiText.CopyInformationCommand()));
         this.ribbonButtonCopyInformationContextMenu.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Open_16;
         this.ribbonButtonCopyInformationContextMenu.Name = UiText.CopyInformationMenuItemName();
         this.ribbonButtonCopyInformationContextMenu.Size = new System.Drawing.Size(201, 22);
         this.ribbonButtonCopyInformationContextMenu.Text = UiText.CopyInformationText();
         // 
         // ribbonButtonInstalledProgramPropertiesContextMenu
         // 
         this.commandManager.SetCommandBinding(this.ribbonButtonInstalledProgramPropertiesContextMenu, new CommandBinding(this.viewModelBindingSource, UiText.PropertiesCommand()));
         this.ribbonButtonInstalledProgramPropertiesContextMenu.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Document_Properties_16;
         this.ribbonButtonInstalledProgramPropertiesContextMenu.Name = UiText.PropertiesMenuItemName();
         this.ribbonButtonInstalledProgramPropertiesContextMenu.Size = new System.Drawing.Size(201, 22);
         this.ribbonButtonInstalledProgramPropertiesContextMenu.Text = UiText.PropertiesText();
         // 
         // nodeControlImageOrDataType
         // 
         this.nodeControlImageOrDataType.BindingInfo.Path = new BindingPathInfo(UiText.DataTypeImagePath());
         this.nodeControlImageOrDataType.LeftMargin = 1;
         this.nodeControlImageOrDataType.ParentColumn = this.treeColumnProviderNameHeader;
         // 
         // nodeControlProviderImageOrData
         // 
         this.nodeControlProviderImageOrData.BindingInfo.Path = new BindingPathInfo(UiText.ProviderImagePath());
         this.nodeControlProviderImageOrData.ImageSize = new System.Drawing.Size(16, 16);
         this.nodeControlProviderImageOrData.LeftMargin = 1;
         this.nodeControlProviderImageOrData.ParentColumn = this.treeColumnProviderNameHeader;
         this.nodeControlProviderImageOrData.SizeMode = GalroNix.Drawing.ImageSizeMode.Zoom;
         // 
         // nodeControlName
         // 
         this.nodeControlName.BindingInfo.Path = new BindingPathInfo(UiText.NamePath());
         this.nodeControlName.EditEnabled = false;
         this.nodeControlName.ParentColumn = this.treeColumnNameHeader;
         // 
         // nodeControlVersion
         // 
         this.nodeControlVersion.BindingInfo.Path = new BindingPathInfo(UiText.VersionColumnHeader());
         this.nodeControlVersion.EditEnabled = false;
         this.nodeControlVersion.ParentColumn = this.treeColumnVersionHeader;
         // 
         // MainForm
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(800, 600);
         this.Controls.Add(this.treeViewAdv1);
         this.Controls.Add(this.ribbon);
         this.Controls.Add(this.statusStrip);
         this.Icon = ((System.Drawing.Icon)(resources.GetObject(UiText.IconResourceName())));
         this.Name = UiText.FormName();
         this.StartPosition = FormStartPosition.CenterScreen;
         this.Text = UiText.FormText();
         ((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
         this.statusStrip.ResumeLayout(false);
         this.statusStrip.PerformLayout();
         this.contextMenuStrip1.ResumeLayout(false);
         this.ResumeLayout(false);
         this.PerformLayout();

      }
      #endregion
   }
}
