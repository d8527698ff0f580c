namespace GalroNix.WePDFMerger.Presentation
{
    using System;
    using System.Linq;
    using GalroNix.AppFramework.Presentation;
    using GalroNix.Windows.Data;
    using GalroNix.Windows.Forms;
    using GalroNix.Windows.Forms.Ribbons;
    using GalroNix.Windows.Forms.Tree;
    using GalroNix.Windows.Forms.Tree.NodeControls;
    using GalroNix.Windows.Views;
    using GalroNix.WePDFMerger.Presentation.Properties;

    [ViewSupport(typeof(MainViewModel))]
    public partial class MainForm : AppMainRibbonForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Designer Generated Code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.ribbonButtonAddFolderWithoutSubFolders = new RibbonButton();
            this.ribbonButtonAddFolderWithSubFolders = new RibbonButton();
            this.ribbonButtonOpen = new RibbonButton();
            this.ribbonButtonOpenSourceFile = new RibbonButton();
            this.ribbonButtonOpenSourceContainingFolder = new RibbonButton();
            this.ribbonButtonOpenOutputFile = new RibbonButton();
            this.ribbonButtonOpenOutputContainingFolder = new RibbonButton();
            this.ribbonButtonExportTheList = new RibbonButton();
            this.ribbonButtonExportTheList2 = new RibbonButton();
            this.ribbonButtonExportTheSelectedList = new RibbonButton();
            this.ribbonButtonExportTheCheckedList = new RibbonButton();
            this.ribbonButtonSelection = new RibbonButton();
            this.ribbonButtonSelectAll = new RibbonButton();
            this.ribbonButtonDeselect = new RibbonButton();
            this.ribbonButtonInvertSelection = new RibbonButton();
            this.statusStrip = new WStatusStrip();
            this.toolStripStatusLabelItemCount = new WToolStripStatusLabel();
            this.toolStripProgressBar1 = new WToolStripProgressBar();
            this.statusLabelProgress = new WToolStripStatusLabel();
            this.wToolStripStatusLabel1 = new WToolStripStatusLabel();
            this.statusLabelTotalSize = new WToolStripStatusLabel();
            this.mainRibbon = new Ribbon();
            this.ribbonTabHome = new RibbonTab();
            this.ribbonGroupManage = new RibbonGroup();
            this.ribbonButtonAddFiles = new RibbonButton();
            this.ribbonButtonAddFolder = new RibbonButton();
            this.ribbonButtonInsertFiles = new RibbonButton();
            this.ribbonButtonRemoveFiles = new RibbonButton();
            this.ribbonButtonClear = new RibbonButton();
            this.ribbonButtonMoveUp = new RibbonButton();
            this.ribbonButtonMoveDown = new RibbonButton();
            this.ribbonGroupActions = new RibbonGroup();
            this.ribbonButtonMerge = new RibbonButton();
            this.ribbonButtonFileProperties = new RibbonButton();
            this.ribbonGroupStats = new RibbonGroup();
            this.ribbonTextBoxTotalTime = new RibbonTextBox();
            this.ribbonTextBoxTotalSize = new RibbonTextBox();
            this.ribbonTextBoxResultTime = new RibbonTextBox();
            this.ribbonTabTagEdit = new RibbonTab();
            this.ribbonGroupActions2 = new RibbonGroup();
            this.ribbonCheckBoxAutoTag = new RibbonCheckBox();
            this.ribbonButtonCopyTagFromSelectedItem = new RibbonButton();
            this.ribbonButtonRibbonButton2 = new RibbonButton();
            this.ribbonButtonCopyTagFromFile = new RibbonButton();
            this.ribbonButtonClearTag = new RibbonButton();
            this.ribbonGroupData = new RibbonGroup();
            this.ribbonTextBoxTitle = new RibbonTextBox();
            this.ribbonTextBoxArtist = new RibbonTextBox();
            this.ribbonTextBoxAlbum = new RibbonTextBox();
            this.ribbonComboBoxGenre = new RibbonComboDropDownBox();
            this.ribbonTextBoxYear = new RibbonTextBox();
            this.ribbonTextBoxComment = new RibbonTextBox();
            this.ribbonTextBoxTrack = new RibbonTextBox();
            this.ribbonTabAdvanced = new RibbonTab();
            this.ribbonGroupOptions = new RibbonGroup();
            this.ribbonCheckBoxShowFileAfterJoin = new RibbonCheckBox();
            this.ribbonCheckBoxPlayFileAfterJoin = new RibbonCheckBox();
            this.treeViewAdvItems = new TreeViewAdv();
            this.treeColumnName = new TreeColumn();
            this.treeColumnTotalPages = new TreeColumn();
            this.treeColumnStartPage = new TreeColumn();
            this.treeColumnEndPage = new TreeColumn();
            this.treeColumnSize = new TreeColumn();
            this.treeColumnTitle = new TreeColumn();
            this.treeColumnArtist = new TreeColumn();
            this.treeColumnAlbum = new TreeColumn();
            this.treeColumnGenre = new TreeColumn();
            this.treeColumnCustomPages = new TreeColumn();
            this.treeColumnTrack = new TreeColumn();
            this.treeColumnFullName = new TreeColumn();
            this.contextMenuStripTree = new WContextMenuStrip(this.components);
            this.playToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.moveUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.addFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.filePropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.plainButtonEmptyHint = new PlainButton();
            this.nodeCheckBoxSelected = new NodeCheckBox();
            this.nodeTextBoxName = new NodeTextBox();
            this.nodeTextBoxTotalPages = new NodeTextBox();
            this.nodeTextBoxStartPage = new NodeNumericUpDown();
            this.nodeTextBoxEndPage = new NodeNumericUpDown();
            this.nodeTextBoxSize = new NodeTextBox();
            this.nodeTextBoxTitle = new NodeTextBox();
            this.nodeTextBoxCreator = new NodeTextBox();
            this.nodeTextBoxSubject = new NodeTextBox();
            this.nodeTextBoxKeyword = new NodeTextBox();
            this.nodeTextBoxCustomPages = new NodeTextBox();
            this.nodeTextBoxTrack = new NodeNumericUpDown();
            this.nodeTextBoxFullName = new NodeTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.contextMenuStripTree.SuspendLayout();
            this.SuspendLayout();
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(GalroNix.WePDFMerger.Presentation.MainViewModel);
            // 
            // ribbonButtonAddFolderWithoutSubFolders
            // 
            this.commandManager.SetCommandBinding(this.ribbonButtonAddFolderWithoutSubFolders, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandAddFolderWithoutSubFolders"));
            this.ribbonButtonAddFolderWithoutSubFolders.Key = "ribbonButtonAddFolderWithoutSubFolders";
            this.ribbonButtonAddFolderWithoutSubFolders.Name = "ribbonButtonAddFolderWithoutSubFolders";
            this.ribbonButtonAddFolderWithoutSubFolders.SmallImage = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.AddFolder_16;
            this.ribbonButtonAddFolderWithoutSubFolders.Text = "Add Folder without Sub Folders";
            // 
            // ribbonButtonAddFolderWithSubFolders
            // 
            this.commandManager.SetCommandBinding(this.ribbonButtonAddFolderWithSubFolders, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandAddFolder"));
            this.ribbonButtonAddFolderWithSubFolders.Key = "ribbonButtonAddFolderWithSubFolders";
            this.ribbonButtonAddFolderWithSubFolders.Name = "ribbonButtonAddFolderWithSubFolders";
            this.ribbonButtonAddFolderWithSubFolders.Text = "Add Folder with Sub Folders";
            // 
            // ribbonButtonOpen
            // 
            this.commandManager.SetCommandBinding(this.ribbonButtonOpen, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandOpenSelectedFile"));
            this.ribbonButtonOpen.DropDownItems.Add(this.ribbonButtonOpenSourceFile);
            this.ribbonButtonOpen.DropDownItems.Add(this.ribbonButtonOpenSourceContainingFolder);
            this.ribbonButtonOpen.DropDownItems.Add(this.ribbonButtonOpenOutputFile);
            this.ribbonButtonOpen.DropDownItems.Add(this.ribbonButtonOpenOutputContainingFolder);
            this.ribbonButtonOpen.Image = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.Open_32;
            this.ribbonButtonOpen.Key = "ribbonButtonOpen";
            this.ribbonButtonOpen.MaxSizeMode = RibbonElementSizeMode.DropDown;
            this.ribbonButtonOpen.MinSizeMode = RibbonElementSizeMode.Overflow;
            this.ribbonButtonOpen.Name = "ribbonButtonOpen";
            this.ribbonButtonOpen.SmallImage = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.Open_16;
            this.ribbonButtonOpen.Style = RibbonButtonStyle.SplitDropDown;
            this.ribbonButtonOpen.Text = "Open";
            this.ribbonButtonOpen.ToolTipDescription = "If the selected file has not been processed successfully, it will open the source file, otherwise, it will open the output file.";
            // 
            // ribbonButtonOpenSourceFile
            // 
            this.commandManager.SetCommandBinding(this.ribbonButtonOpenSourceFile, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandOpenSourceFile"));
            this.ribbonButtonOpenSourceFile.Key = "ribbonButtonOpenSourceFile";
            this.ribbonButtonOpenSourceFile.Name = "ribbonButtonOpenSourceFile";
            this.ribbonButtonOpenSourceFile.Text = "Open Source File";
            // 
            // ribbonButtonOpenSourceContainingFolder
            // 
            this.commandManager.SetCommandBinding(this.ribbonButtonOpenSourceContainingFolder, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandOpenSourceContainingFolder"));
            this.ribbonButtonOpenSourceContainingFolder.Key = "ribbonButtonOpenSourceContainingFolder";
            this.ribbonButtonOpenSourceContainingFolder.Name = "ribbonButtonOpenSourceContainingFolder";
            this.ribbonButtonOpenSourceContainingFolder.Text = "Open Source Containing Folder";
            this.ribbonButtonOpenSourceContainingFolder.ToolTipDescription = "Open selected source file\'s containing folder.";
            // 
            // ribbonButtonOpenOutputFile
            // 
            this.commandManager.SetCommandBinding(this.ribbonButtonOpenOutputFile, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandOpenOutputFile"));
            this.ribbonButtonOpenOutputFile.Key = "ribbonButtonOpenOutputFile";
            this.ribbonButtonOpenOutputFile.Name = "ribbonButtonOpenOutputFile";
            this.ribbonButtonOpenOutputFile.Text = "Open Output File";
            // 
            // ribbonButtonOpenOutputContainingFolder
            // 
            this.commandManager.SetCommandBinding(this.ribbonButtonOpenOutputContainingFolder, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandOpenOutputContainingFolder"));
            this.ribbonButtonOpenOutputContainingFolder.Key = "ribbonButtonOpenOutputContainingFolder";
            this.ribbonButtonOpenOutputContainingFolder.Name = "ribbonButtonOpenOutputContainingFolder";
            this.ribbonButtonOpenOutputContainingFolder.Text = "Open Output Containing Folder";
            this.ribbonButtonOpenOutputContainingFolder.ToolTipDescription = "Open selected output file\'s containing folder";
            // 
            // ribbonButtonExportTheList
            // 
            this.commandManager.SetCommandBinding(this.ribbonButtonExportTheList, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandExportList"));
            this.ribbonButtonExportTheList.DropDownItems.Add(this.ribbonButtonExportTheList2);
            this.ribbonButtonExportTheList.DropDownItems.Add(this.ribbonButtonExportTheSelectedList);
            this.ribbonButtonExportTheList.DropDownItems.Add(this.ribbonButtonExportTheCheckedList);
            this.ribbonButtonExportTheList.Image = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.Export_32;
            this.ribbonButtonExportTheList.Key = "ribbonButtonExportTheList";
            this.ribbonButtonExportTheList.MaxSizeMode = RibbonElementSizeMode.DropDown;
            this.ribbonButtonExportTheList.MinSizeMode = RibbonElementSizeMode.Overflow;
            this.ribbonButtonExportTheList.Name = "ribbonButtonExportTheList";
            this.ribbonButtonExportTheList.SmallImage = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.Export_16;
            this.ribbonButtonExportTheList.Style = RibbonButtonStyle.SplitDropDown;
            this.ribbonButtonExportTheList.Text = "Export the List";
            this.ribbonButtonExportTheList.ToolTipDescription = "Export the files list to your specified log file.";
            // 
            // ribbonButtonExportTheList2
            // 
            this.commandManager.SetCommandBinding(this.ribbonButtonExportTheList2, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandExportList"));
            this.ribbonButtonExportTheList2.Key = "ribbonButtonExportTheList2";
            this.ribbonButtonExportTheList2.Name = "ribbonButtonExportTheList2";
            this.ribbonButtonExportTheList2.SmallImage = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.Export_16;
            this.ribbonButtonExportTheList2.Text = "Export the List";
            this.ribbonButtonExportTheList2.ToolTipDescription = "Export the files list to your specified log file.";
            // 
            // ribbonButtonExportTheSelectedList
            // 
            this.commandManager.SetCommandBinding(this.ribbonButtonExportTheSelectedList, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandExportSelectedItems"));
            this.ribbonButtonExportTheSelectedList.Key = "ribbonButtonExportTheSelectedList";
            this.ribbonButtonExportTheSelectedList.Name = "ribbonButtonExportTheSelectedList";
            this.ribbonButtonExportTheSelectedList.Text = "Export the Selected List";
            this.ribbonButtonExportTheSelectedList.ToolTipDescription = "Export the selected files list to your specified log file.";
            // 
            // ribbonButtonExportTheCheckedList
            // 
            this.commandManager.SetCommandBinding(this.ribbonButtonExportTheCheckedList, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandExportCheckedItems"));
            this.ribbonButtonExportTheCheckedList.Key = "ribbonButtonExportTheCheckedList";
            this.ribbonButtonExportTheCheckedList.Name = "ribbonButtonExportTheCheckedList";
            this.ribbonButtonExportTheCheckedList.Text = "Export the Checked List";
            this.ribbonButtonExportTheCheckedList.ToolTipDescription = "Export the checked files list to your specified log file.";
            // 
            // ribbonButtonSelection
            // 
            this.ribbonButtonSelection.DropDownItems.Add(this.ribbonButtonSelectAll);
            this.ribbonButtonSelection.DropDownItems.Add(this.ribbonButtonDeselect);
            this.ribbonButtonSelection.DropDownItems.Add(this.ribbonButtonInvertSelection);
            this.ribbonButtonSelection.Image = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.Selection_32;
            this.ribbonButtonSelection.Key = "ribbonButtonSelection";
            this.ribbonButtonSelection.MaxSizeMode = RibbonElementSizeMode.DropDown;
            this.ribbonButtonSelection.MinSizeMode = RibbonElementSizeMode.Overflow;
            this.ribbonButtonSelection.Name = "ribbonButtonSelection";
            this.ribbonButtonSelection.SmallImage = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.Selection_16;
            this.ribbonButtonSelection.Style = RibbonButtonStyle.DropDown;
            this.ribbonButtonSelection.Text = "Selection";
            // 
            // ribbonButtonSelectAll
            // 
            this.commandManager.SetCommandBinding(this.ribbonButtonSelectAll, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandSelectAll"));
            this.ribbonButtonSelectAll.Key = "ribbonButtonSelectAll";
            this.ribbonButtonSelectAll.Name = "ribbonButtonSelectAll";
            this.ribbonButtonSelectAll.Text = "Select All";
            // 
            // ribbonButtonDeselect
            // 
            this.commandManager.SetCommandBinding(this.ribbonButtonDeselect, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandDeselect"));
            this.ribbonButtonDeselect.Key = "ribbonButtonDeselect";
            this.ribbonButtonDeselect.Name = "ribbonButtonDeselect";
            this.ribbonButtonDeselect.Text = "Deselect";
            // 
            // ribbonButtonInvertSelection
            // 
            this.commandManager.SetCommandBinding(this.ribbonButtonInvertSelection, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandInvertSelection"));
            this.ribbonButtonInvertSelection.Key = "ribbonButtonInvertSelection";
            this.ribbonButtonInvertSelection.Name = "ribbonButtonInvertSelection";
            this.ribbonButtonInvertSelection.Text = "Invert Selection";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelItemCount,
            this.toolStripProgressBar1,
            this.statusLabelProgress,
            this.wToolStripStatusLabel1,
            this.statusLabelTotalSize});
            this.statusStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStrip.Location = new System.Drawing.Point(0, 584);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.statusStrip.Size = new System.Drawing.Size(902, 23);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "wStatusStrip1";
            // 
            // toolStripStatusLabelItemCount
            // 
            this.toolStripStatusLabelItemCount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.viewModelBindingSource, "ItemCountText", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.toolStripStatusLabelItemCount.Name = "toolStripStatusLabelItemCount";
            this.toolStripStatusLabelItemCount.Size = new System.Drawing.Size(130, 18);
            this.toolStripStatusLabelItemCount.Text = "wToolStripStatusLabel1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripProgressBar1.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.viewModelBindingSource, "IsProgressing", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 17);
            this.toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // statusLabelProgress
            // 
            this.statusLabelProgress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.viewModelBindingSource, "CheckedItemCountText", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.statusLabelProgress.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.statusLabelProgress.Margin = new System.Windows.Forms.Padding(20, 3, 0, 2);
            this.statusLabelProgress.Name = "statusLabelProgress";
            this.statusLabelProgress.Size = new System.Drawing.Size(130, 18);
            this.statusLabelProgress.Text = "wToolStripStatusLabel2";
            // 
            // wToolStripStatusLabel1
            // 
            this.wToolStripStatusLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.viewModelBindingSource, "TotalTime", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.wToolStripStatusLabel1.Margin = new System.Windows.Forms.Padding(20, 3, 0, 2);
            this.wToolStripStatusLabel1.Name = "wToolStripStatusLabel1";
            this.wToolStripStatusLabel1.Size = new System.Drawing.Size(130, 18);
            this.wToolStripStatusLabel1.Text = "wToolStripStatusLabel1";
            // 
            // statusLabelTotalSize
            // 
            this.statusLabelTotalSize.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.viewModelBindingSource, "TotalSize", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.statusLabelTotalSize.Margin = new System.Windows.Forms.Padding(20, 3, 0, 2);
            this.statusLabelTotalSize.Name = "statusLabelTotalSize";
            this.statusLabelTotalSize.Size = new System.Drawing.Size(130, 18);
            this.statusLabelTotalSize.Text = "wToolStripStatusLabel2";
            // 
            // mainRibbon
            // 
            // 
            // mainRibbon.ApplicationMenu
            // 
            // 
            // 
            // 
            this.mainRibbon.ApplicationMenu.DropDown.Location = new System.Drawing.Point(0, 0);
            this.mainRibbon.ApplicationMenu.DropDown.Name = "RibbonApplicationMenuDropDown";
            this.mainRibbon.ApplicationMenu.DropDown.Size = new System.Drawing.Size(527, 79);
            this.mainRibbon.ApplicationMenu.DropDown.TabIndex = 0;
            this.mainRibbon.ApplicationMenu.Text = "File";
            this.mainRibbon.BorderMode = RibbonWindowMode.NonClientAreaCustomDrawn;
            this.mainRibbon.CaptionBarVisible = false;
            this.mainRibbon.Cursor = System.Windows.Forms.Cursors.Default;
            this.mainRibbon.Location = new System.Drawing.Point(0, 0);
            this.mainRibbon.Name = "mainRibbon";
            // 
            // 
            // 
            this.mainRibbon.QuickAccessToolbar.Position = RibbonQuickAccessToolbarPosition.Below;
            this.mainRibbon.QuickAccessToolbar.Visible = false;
            this.mainRibbon.Size = new System.Drawing.Size(902, 115);
            this.mainRibbon.TabIndex = 0;
            this.mainRibbon.Tabs.Add(this.ribbonTabHome);
            this.mainRibbon.Tabs.Add(this.ribbonTabTagEdit);
            this.mainRibbon.Tabs.Add(this.ribbonTabAdvanced);
            this.mainRibbon.TabSpacing = 6;
            this.mainRibbon.Text = "mainRibbon";
            // 
            // ribbonTabHome
            // 
            this.ribbonTabHome.Groups.Add(this.ribbonGroupManage);
            this.ribbonTabHome.Groups.Add(this.ribbonGroupActions);
            this.ribbonTabHome.Groups.Add(this.ribbonGroupStats);
            this.ribbonTabHome.Key = "ribbonTabHome";
            this.ribbonTabHome.Name = "ribbonTabHome";
            this.ribbonTabHome.Text = "Home";
            // 
            // ribbonGroupManage
            // 
            this.ribbonGroupManage.Items.Add(this.ribbonButtonAddFiles);
            this.ribbonGroupManage.Items.Add(this.ribbonButtonAddFolder);
            this.ribbonGroupManage.Items.Add(this.ribbonButtonInsertFiles);
            this.ribbonGroupManage.Items.Add(this.ribbonButtonRemoveFiles);
            this.ribbonGroupManage.Items.Add(this.ribbonButtonClear);
            this.ribbonGroupManage.Items.Add(this.ribbonButtonMoveUp);
            this.ribbonGroupManage.Items.Add(this.ribbonButtonMoveDown);
            this.ribbonGroupManage.Key = "ribbonGroupManage";
            this.ribbonGroupManage.Name = "ribbonGroupManage";
            this.ribbonGroupManage.Text = "Manage";
            // 
            // ribbonButtonAddFiles
            // 
            this.commandManager.SetCommandBinding(this.ribbonButtonAddFiles, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandAddFiles"));
            this.ribbonButtonAddFiles.Image = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.AddFiles_32;
            this.ribbonButtonAddFiles.Key = "ribbonButtonAddFiles";
            this.ribbonButtonAddFiles.MaxSizeMode = RibbonElementSizeMode.DropDown;
            this.ribbonButtonAddFiles.MinSizeMode = RibbonElementSizeMode.Overflow;
            this.ribbonButtonAddFiles.Name = "ribbonButtonAddFiles";
            this.ribbonButtonAddFiles.SmallImage = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.AddFiles_16;
            this.ribbonButtonAddFiles.Text = "Add Files";
            this.ribbonButtonAddFiles.ToolTipDescription = "Add files to the end of list";
            // 
            // ribbonButtonAddFolder
            // 
            this.commandManager.SetCommandBinding(this.ribbonButtonAddFolder, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandAddFolder"));
            this.ribbonButtonAddFolder.DropDownItems.Add(this.ribbonButtonAddFolderWithoutSubFolders);
            this.ribbonButtonAddFolder.DropDownItems.Add(this.ribbonButtonAddFolderWithSubFolders);
            this.ribbonButtonAddFolder.Image = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.AddFolder_32;
            this.ribbonButtonAddFolder.Key = "ribbonButtonAddFolder";
            this.ribbonButtonAddFolder.MaxSizeMode = RibbonElementSizeMode.DropDown;
            this.ribbonButtonAddFolder.MinSizeMode = RibbonElementSizeMode.Overflow;
            this.ribbonButtonAddFolder.Name = "ribbonButtonAddFolder";
            this.ribbonButtonAddFolder.SmallImage = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.AddFolder_16;
            this.ribbonButtonAddFolder.Style = RibbonButtonStyle.SplitDropDown;
            this.ribbonButtonAddFolder.Text = "Add Folder";
            this.ribbonButtonAddFolder.ToolTipDescription = "Add all files of the folder to the end of the list, not including the subfolders";
            // 
            // ribbonButtonInsertFiles
            // 
            this.commandManager.SetCommandBinding(this.ribbonButtonInsertFiles, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandInsertFiles"));
            this.ribbonButtonInsertFiles.Image = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.InsertFiles_32;
            this.ribbonButtonInsertFiles.Key = "ribbonButtonInsertFiles";
            this.ribbonButtonInsertFiles.MaxSizeMode = RibbonElementSizeMode.DropDown;
            this.ribbonButtonInsertFiles.MinSizeMode = RibbonElementSizeMode.Overflow;
            this.ribbonButtonInsertFiles.Name = "ribbonButtonInsertFiles";
            this.ribbonButtonInsertFiles.SmallImage = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.InsertFiles_16;
            this.ribbonButtonInsertFiles.Text = "Insert Files";
            this.ribbonButtonInsertFiles.ToolTipDescription = "Insert files to current selected position";
            // 
            // ribbonButtonRemoveFiles
            // 
            this.commandManager.SetCommandBinding(this.ribbonButtonRemoveFiles, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandRemoveFiles"));
            this.ribbonButtonRemoveFiles.Image = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.Remove_32;
            this.ribbonButtonRemoveFiles.Key = "ribbonButtonRemoveFiles";
            this.ribbonButtonRemoveFiles.MaxSizeMode = RibbonElementSizeMode.DropDown;
            this.ribbonButtonRemoveFiles.MinSizeMode = RibbonElementSizeMode.Overflow;
            this.ribbonButtonRemoveFiles.Name = "ribbonButtonRemoveFiles";
            this.ribbonButtonRemoveFiles.SmallImage = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.Remove_16;
            this.ribbonButtonRemoveFiles.Text = "Remove Files";
            this.ribbonButtonRemoveFiles.ToolTipDescription = "Remove selected files";
            // 
            // ribbonButtonClear
            // 
            this.commandManager.SetCommandBinding(this.ribbonButtonClear, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandClear"));
            this.ribbonButtonClear.Image = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.Clear_32;
            this.ribbonButtonClear.Key = "ribbonButtonClear";
            this.ribbonButtonClear.MaxSizeMode = RibbonElementSizeMode.DropDown;
            this.ribbonButtonClear.MinSizeMode = RibbonElementSizeMode.Overflow;
            this.ribbonButtonClear.Name = "ribbonButtonClear";
            this.ribbonButtonClear.SmallImage = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.Clear_16;
            this.ribbonButtonClear.Text = "Clear";
            this.ribbonButtonClear.ToolTipDescription = "Clear all files";
            // 
            // ribbonButtonMoveUp
            // 
            this.commandManager.SetCommandBinding(this.ribbonButtonMoveUp, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandMoveUp"));
            this.ribbonButtonMoveUp.Image = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.MoveUp_32;
            this.ribbonButtonMoveUp.Key = "ribbonButtonMoveUp";
            this.ribbonButtonMoveUp.MaxSizeMode = RibbonElementSizeMode.DropDown;
            this.ribbonButtonMoveUp.MinSizeMode = RibbonElementSizeMode.Overflow;
            this.ribbonButtonMoveUp.Name = "ribbonButtonMoveUp";
            this.ribbonButtonMoveUp.SmallImage = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.MoveUp_16;
            this.ribbonButtonMoveUp.Text = "Move Up";
            this.ribbonButtonMoveUp.ToolTipDescription = "Move selected files up";
            // 
            // ribbonButtonMoveDown
            // 
            this.commandManager.SetCommandBinding(this.ribbonButtonMoveDown, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandMoveDown"));
            this.ribbonButtonMoveDown.Image = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.MoveDown_32;
            this.ribbonButtonMoveDown.Key = "ribbonButtonMoveDown";
            this.ribbonButtonMoveDown.MaxSizeMode = RibbonElementSizeMode.DropDown;
            this.ribbonButtonMoveDown.MinSizeMode = RibbonElementSizeMode.Overflow;
            this.ribbonButtonMoveDown.Name = "ribbonButtonMoveDown";
            this.ribbonButtonMoveDown.SmallImage = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.MoveDown_16;
            this.ribbonButtonMoveDown.Text = "Move Down";
            this.ribbonButtonMoveDown.ToolTipDescription = "Move selected files down";
            // 
            // ribbonGroupActions
            // 
            this.ribbonGroupActions.Items.Add(this.ribbonButtonMerge);
            this.ribbonGroupActions.Items.Add(this.ribbonButtonOpen);
            this.ribbonGroupActions.Items.Add(this.ribbonButtonExportTheList);
            this.ribbonGroupActions.Items.Add(this.ribbonButtonSelection);
            this.ribbonGroupActions.Items.Add(this.ribbonButtonFileProperties);
            this.ribbonGroupActions.Key = "ribbonGroupActions";
            this.ribbonGroupActions.MarginLeft = 100;
            this.ribbonGroupActions.Name = "ribbonGroupActions";
            this.ribbonGroupActions.Text = "Actions";
            // 
            // ribbonButtonMerge
            // 
            this.commandManager.SetCommandBinding(this.ribbonButtonMerge, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandMerge"));
            this.ribbonButtonMerge.Image = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.Merge_32;
            this.ribbonButtonMerge.Key = "ribbonButtonJoin";
            this.ribbonButtonMerge.MaxSizeMode = RibbonElementSizeMode.DropDown;
            this.ribbonButtonMerge.MinSizeMode = RibbonElementSizeMode.Overflow;
            this.ribbonButtonMerge.Name = "ribbonButtonJoin";
            this.ribbonButtonMerge.SmallImage = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.Merge_16;
            this.ribbonButtonMerge.Text = "Merge";
            this.ribbonButtonMerge.ToolTipDescription = "Merge all files into one file";
            // 
            // ribbonButtonFileProperties
            // 
            this.commandManager.SetCommandBinding(this.ribbonButtonFileProperties, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandShowFileProperties"));
            this.ribbonButtonFileProperties.Image = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.Document_Properties_32;
            this.ribbonButtonFileProperties.Key = "ribbonButtonFileProperties";
            this.ribbonButtonFileProperties.MaxSizeMode = RibbonElementSizeMode.DropDown;
            this.ribbonButtonFileProperties.MinSizeMode = RibbonElementSizeMode.Overflow;
            this.ribbonButtonFileProperties.Name = "ribbonButtonFileProperties";
            this.ribbonButtonFileProperties.SmallImage = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.Document_Properties_16;
            this.ribbonButtonFileProperties.Text = "File Properties";
            this.ribbonButtonFileProperties.ToolTipDescription = "Show selected files\' properties.";
            this.ribbonButtonFileProperties.ToolTipTitle = "";
            // 
            // ribbonGroupStats
            // 
            this.ribbonGroupStats.Items.Add(this.ribbonTextBoxTotalTime);
            this.ribbonGroupStats.Items.Add(this.ribbonTextBoxTotalSize);
            this.ribbonGroupStats.Items.Add(this.ribbonTextBoxResultTime);
            this.ribbonGroupStats.Key = "ribbonGroupStats";
            this.ribbonGroupStats.Name = "ribbonGroupStats";
            this.ribbonGroupStats.Text = "Stats";
            // 
            // ribbonTextBoxTotalTime
            // 
            this.ribbonTextBoxTotalTime.CustomLabelWidth = 80;
            this.ribbonTextBoxTotalTime.DataBindings.Add(new System.Windows.Forms.Binding("TextBoxText", this.viewModelBindingSource, "TotalTime", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.ribbonTextBoxTotalTime.Key = "ribbonTextBoxTotalTime";
            this.ribbonTextBoxTotalTime.Name = "ribbonTextBoxTotalTime";
            this.ribbonTextBoxTotalTime.ReadOnly = true;
            this.ribbonTextBoxTotalTime.Text = "Total Time:";
            this.ribbonTextBoxTotalTime.ToolTipDescription = "Total time of the files";
            // 
            // ribbonTextBoxTotalSize
            // 
            this.ribbonTextBoxTotalSize.CustomLabelWidth = 80;
            this.ribbonTextBoxTotalSize.DataBindings.Add(new System.Windows.Forms.Binding("TextBoxText", this.viewModelBindingSource, "TotalSize", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.ribbonTextBoxTotalSize.Key = "ribbonTextBoxTotalSize";
            this.ribbonTextBoxTotalSize.Name = "ribbonTextBoxTotalSize";
            this.ribbonTextBoxTotalSize.ReadOnly = true;
            this.ribbonTextBoxTotalSize.Text = "Total Size:";
            this.ribbonTextBoxTotalSize.ToolTipDescription = "Total size of the files";
            // 
            // ribbonTextBoxResultTime
            // 
            this.ribbonTextBoxResultTime.DataBindings.Add(new System.Windows.Forms.Binding("TextBoxText", this.viewModelBindingSource, "ResultTime", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.ribbonTextBoxResultTime.Key = "ribbonTextBoxResultTime";
            this.ribbonTextBoxResultTime.Name = "ribbonTextBoxResultTime";
            this.ribbonTextBoxResultTime.ReadOnly = true;
            this.ribbonTextBoxResultTime.Text = "Result Time:";
            // 
            // ribbonTabTagEdit
            // 
            this.ribbonTabTagEdit.Groups.Add(this.ribbonGroupActions2);
            this.ribbonTabTagEdit.Groups.Add(this.ribbonGroupData);
            this.ribbonTabTagEdit.Key = "ribbonTabTagEdit";
            this.ribbonTabTagEdit.Name = "ribbonTabTagEdit";
            this.ribbonTabTagEdit.Text = "Tag Edit";
            // 
            // ribbonGroupActions2
            // 
            this.ribbonGroupActions2.Items.Add(this.ribbonCheckBoxAutoTag);
            this.ribbonGroupActions2.Items.Add(this.ribbonButtonCopyTagFromSelectedItem);
            this.ribbonGroupActions2.Items.Add(this.ribbonButtonCopyTagFromFile);
            this.ribbonGroupActions2.Items.Add(this.ribbonButtonClearTag);
            this.ribbonGroupActions2.Key = "ribbonGroupActions2";
            this.ribbonGroupActions2.Name = "ribbonGroupActions2";
            this.ribbonGroupActions2.Text = "Actions";
            // 
            // ribbonCheckBoxAutoTag
            // 
            this.ribbonCheckBoxAutoTag.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.viewModelBindingSource, "AutoTag", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ribbonCheckBoxAutoTag.Key = "ribbonCheckBox1";
            this.ribbonCheckBoxAutoTag.Name = "ribbonCheckBox1";
            this.ribbonCheckBoxAutoTag.Text = "Auto Tag";
            this.ribbonCheckBoxAutoTag.ToolTipDescription = "When Auto-Tag enabled, the joined file will use the first file\'s tag.";
            this.ribbonCheckBoxAutoTag.UseLargeBox = true;
            // 
            // ribbonButtonCopyTagFromSelectedItem
            // 
            this.commandManager.SetCommandBinding(this.ribbonButtonCopyTagFromSelectedItem, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandCopyTagFromSelectedItem"));
            this.ribbonButtonCopyTagFromSelectedItem.DropDownItems.Add(this.ribbonButtonRibbonButton2);
            this.ribbonButtonCopyTagFromSelectedItem.Image = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.Copy_Tag_Select_32;
            this.ribbonButtonCopyTagFromSelectedItem.Key = "ribbonButtonCopyTagFromSelectedItem";
            this.ribbonButtonCopyTagFromSelectedItem.MaxSizeMode = RibbonElementSizeMode.DropDown;
            this.ribbonButtonCopyTagFromSelectedItem.MinSizeMode = RibbonElementSizeMode.Overflow;
            this.ribbonButtonCopyTagFromSelectedItem.Name = "ribbonButtonCopyTagFromSelectedItem";
            this.ribbonButtonCopyTagFromSelectedItem.SmallImage = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.Copy_Tag_Select_16;
            this.ribbonButtonCopyTagFromSelectedItem.Text = "Copy Tag From Selected Item";
            this.ribbonButtonCopyTagFromSelectedItem.ToolTipDescription = "Copy tag info from selected item.";
            // 
            // ribbonButtonRibbonButton2
            // 
            this.ribbonButtonRibbonButton2.Key = "ribbonButtonRibbonButton2";
            this.ribbonButtonRibbonButton2.MaxSizeMode = RibbonElementSizeMode.DropDown;
            this.ribbonButtonRibbonButton2.MinSizeMode = RibbonElementSizeMode.Overflow;
            this.ribbonButtonRibbonButton2.Name = "ribbonButtonRibbonButton2";
            this.ribbonButtonRibbonButton2.Text = "ribbonButton2";
            // 
            // ribbonButtonCopyTagFromFile
            // 
            this.commandManager.SetCommandBinding(this.ribbonButtonCopyTagFromFile, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandCopyTagFromFile"));
            this.ribbonButtonCopyTagFromFile.Image = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.Copy_Tag_File_32;
            this.ribbonButtonCopyTagFromFile.Key = "ribbonButtonCopyTagFromFile";
            this.ribbonButtonCopyTagFromFile.MaxSizeMode = RibbonElementSizeMode.DropDown;
            this.ribbonButtonCopyTagFromFile.MinSizeMode = RibbonElementSizeMode.Overflow;
            this.ribbonButtonCopyTagFromFile.Name = "ribbonButtonCopyTagFromFile";
            this.ribbonButtonCopyTagFromFile.SmallImage = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.Copy_Tag_File_16;
            this.ribbonButtonCopyTagFromFile.Text = "Copy Tag From File";
            this.ribbonButtonCopyTagFromFile.ToolTipDescription = "Copy tag info from an external file.";
            // 
            // ribbonButtonClearTag
            // 
            this.commandManager.SetCommandBinding(this.ribbonButtonClearTag, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandClearTag"));
            this.ribbonButtonClearTag.Image = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.Clear_Tag_32;
            this.ribbonButtonClearTag.Key = "ribbonButtonClearTag";
            this.ribbonButtonClearTag.MaxSizeMode = RibbonElementSizeMode.DropDown;
            this.ribbonButtonClearTag.MinSizeMode = RibbonElementSizeMode.Overflow;
            this.ribbonButtonClearTag.Name = "ribbonButtonClearTag";
            this.ribbonButtonClearTag.SmallImage = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.Clear_Tag_16;
            this.ribbonButtonClearTag.Text = "Clear Tag";
            this.ribbonButtonClearTag.ToolTipDescription = "Reset the tag info.";
            // 
            // ribbonGroupData
            // 
            this.ribbonGroupData.Items.Add(this.ribbonTextBoxTitle);
            this.ribbonGroupData.Items.Add(this.ribbonTextBoxArtist);
            this.ribbonGroupData.Items.Add(this.ribbonTextBoxAlbum);
            this.ribbonGroupData.Items.Add(this.ribbonComboBoxGenre);
            this.ribbonGroupData.Items.Add(this.ribbonTextBoxYear);
            this.ribbonGroupData.Items.Add(this.ribbonTextBoxComment);
            this.ribbonGroupData.Items.Add(this.ribbonTextBoxTrack);
            this.ribbonGroupData.Key = "ribbonGroupData";
            this.ribbonGroupData.Name = "ribbonGroupData";
            this.ribbonGroupData.Text = "Data";
            // 
            // ribbonTextBoxTitle
            // 
            this.ribbonTextBoxTitle.CustomLabelWidth = 50;
            this.ribbonTextBoxTitle.Key = "ribbonTextBoxTitle";
            this.ribbonTextBoxTitle.Name = "ribbonTextBoxTitle";
            this.ribbonTextBoxTitle.Text = "Title:";
            this.ribbonTextBoxTitle.TextBoxWidth = 200;
            // 
            // ribbonTextBoxArtist
            // 
            this.ribbonTextBoxArtist.CustomLabelWidth = 50;
            this.ribbonTextBoxArtist.Key = "ribbonTextBoxArtist";
            this.ribbonTextBoxArtist.Name = "ribbonTextBoxArtist";
            this.ribbonTextBoxArtist.Text = "Artist:";
            this.ribbonTextBoxArtist.TextBoxWidth = 200;
            // 
            // ribbonTextBoxAlbum
            // 
            this.ribbonTextBoxAlbum.CustomLabelWidth = 50;
            this.ribbonTextBoxAlbum.Key = "ribbonTextBoxAlbum";
            this.ribbonTextBoxAlbum.Name = "ribbonTextBoxAlbum";
            this.ribbonTextBoxAlbum.Text = "Album:";
            this.ribbonTextBoxAlbum.TextBoxWidth = 200;
            // 
            // ribbonComboBoxGenre
            // 
            this.ribbonComboBoxGenre.CustomLabelWidth = 60;
            this.ribbonComboBoxGenre.Key = "ribbonComboBoxGenre";
            this.ribbonComboBoxGenre.Name = "ribbonComboBoxGenre";
            this.ribbonComboBoxGenre.Text = "Genre:";
            this.ribbonComboBoxGenre.TextBoxWidth = 150;
            // 
            // ribbonTextBoxYear
            // 
            this.ribbonTextBoxYear.CustomLabelWidth = 60;
            this.ribbonTextBoxYear.Key = "ribbonTextBoxYear";
            this.ribbonTextBoxYear.Name = "ribbonTextBoxYear";
            this.ribbonTextBoxYear.Text = "Year:";
            this.ribbonTextBoxYear.TextBoxWidth = 150;
            // 
            // ribbonTextBoxComment
            // 
            this.ribbonTextBoxComment.CustomLabelWidth = 60;
            this.ribbonTextBoxComment.Key = "ribbonTextBoxComment";
            this.ribbonTextBoxComment.Name = "ribbonTextBoxComment";
            this.ribbonTextBoxComment.Text = "Comment:";
            this.ribbonTextBoxComment.TextBoxWidth = 150;
            // 
            // ribbonTextBoxTrack
            // 
            this.ribbonTextBoxTrack.Key = "ribbonTextBoxTrack";
            this.ribbonTextBoxTrack.Name = "ribbonTextBoxTrack";
            this.ribbonTextBoxTrack.Text = "Track:";
            this.ribbonTextBoxTrack.TextBoxWidth = 80;
            // 
            // ribbonTabAdvanced
            // 
            this.ribbonTabAdvanced.Groups.Add(this.ribbonGroupOptions);
            this.ribbonTabAdvanced.Key = "ribbonTabExtra";
            this.ribbonTabAdvanced.Name = "ribbonTabExtra";
            this.ribbonTabAdvanced.Text = "Advanced";
            // 
            // ribbonGroupOptions
            // 
            this.ribbonGroupOptions.Items.Add(this.ribbonCheckBoxShowFileAfterJoin);
            this.ribbonGroupOptions.Items.Add(this.ribbonCheckBoxPlayFileAfterJoin);
            this.ribbonGroupOptions.Key = "ribbonGroupOptions";
            this.ribbonGroupOptions.Name = "ribbonGroupOptions";
            this.ribbonGroupOptions.Text = "Options";
            // 
            // ribbonCheckBoxShowFileAfterJoin
            // 
            this.ribbonCheckBoxShowFileAfterJoin.Checked = global::GalroNix.WePDFMerger.Presentation.Properties.Settings.Default.ShowAfterMerge;
            this.ribbonCheckBoxShowFileAfterJoin.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::GalroNix.WePDFMerger.Presentation.Properties.Settings.Default, "ShowAfterMerge", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ribbonCheckBoxShowFileAfterJoin.Key = "ribbonCheckBoxShowFileAfterJoin";
            this.ribbonCheckBoxShowFileAfterJoin.Name = "ribbonCheckBoxShowFileAfterJoin";
            this.ribbonCheckBoxShowFileAfterJoin.Text = "Show Folder After Merge";
            this.ribbonCheckBoxShowFileAfterJoin.ToolTipDescription = "Show the result file\'s containing folder after merge";
            // 
            // ribbonCheckBoxPlayFileAfterJoin
            // 
            this.ribbonCheckBoxPlayFileAfterJoin.Checked = global::GalroNix.WePDFMerger.Presentation.Properties.Settings.Default.PlayAfterMerge;
            this.ribbonCheckBoxPlayFileAfterJoin.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::GalroNix.WePDFMerger.Presentation.Properties.Settings.Default, "PlayAfterMerge", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ribbonCheckBoxPlayFileAfterJoin.Key = "ribbonCheckBoxPlayFileAfterJoin";
            this.ribbonCheckBoxPlayFileAfterJoin.Name = "ribbonCheckBoxPlayFileAfterJoin";
            this.ribbonCheckBoxPlayFileAfterJoin.Text = "Open File After Merge";
            this.ribbonCheckBoxPlayFileAfterJoin.ToolTipDescription = "Open the result file after merge";
            // 
            // treeViewAdvItems
            // 
            this.treeViewAdvItems.AllowDropColumns = true;
            this.treeViewAdvItems.AllowDrop = true;
            this.treeViewAdvItems.UseCustomRenderer = true;
            this.treeViewAdvItems.BackColor = System.Drawing.SystemColors.Window;
            this.treeViewAdvItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewAdvItems.SetColumnHeaderHeight(23);
            this.treeViewAdvItems.Columns.Add(this.treeColumnName);
            this.treeViewAdvItems.Columns.Add(this.treeColumnTotalPages);
            this.treeViewAdvItems.Columns.Add(this.treeColumnStartPage);
            this.treeViewAdvItems.Columns.Add(this.treeColumnEndPage);
            this.treeViewAdvItems.Columns.Add(this.treeColumnSize);
            this.treeViewAdvItems.Columns.Add(this.treeColumnTitle);
            this.treeViewAdvItems.Columns.Add(this.treeColumnArtist);
            this.treeViewAdvItems.Columns.Add(this.treeColumnAlbum);
            this.treeViewAdvItems.Columns.Add(this.treeColumnGenre);
            this.treeViewAdvItems.Columns.Add(this.treeColumnCustomPages);
            this.treeViewAdvItems.Columns.Add(this.treeColumnTrack);
            this.treeViewAdvItems.Columns.Add(this.treeColumnFullName);
            this.treeViewAdvItems.ContextMenuStrip = this.contextMenuStripTree;
            this.treeViewAdvItems.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.viewModelBindingSource, "ViewItems", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.treeViewAdvItems.DataBindings.Add(new System.Windows.Forms.Binding("SelectedObjectsView", this.viewModelBindingSource, "SelectedItems", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.treeViewAdvItems.DataBindings.Add(new System.Windows.Forms.Binding("SelectedObject", this.viewModelBindingSource, "SelectedItem", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.treeViewAdvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewAdvItems.DropLineColor = System.Drawing.Color.Black;
            this.treeViewAdvItems.EmptyPlaceholder = (System.Windows.Forms.Control) this.plainButtonEmptyHint;
            this.treeViewAdvItems.FullRowSelect = true;
            this.treeViewAdvItems.GridLineStyle = GridLineStyle.Horizontal;
            this.treeViewAdvItems.GridLineColor = System.Drawing.SystemColors.ControlDark;
            this.treeViewAdvItems.Location = new System.Drawing.Point(0, 115);
            this.treeViewAdvItems.Name = "treeViewAdvItems";
            this.treeViewAdvItems.NodeControls.Add(this.nodeCheckBoxSelected);
            this.treeViewAdvItems.NodeControls.Add(this.nodeTextBoxName);
            this.treeViewAdvItems.NodeControls.Add(this.nodeTextBoxTotalPages);
            this.treeViewAdvItems.NodeControls.Add(this.nodeTextBoxStartPage);
            this.treeViewAdvItems.NodeControls.Add(this.nodeTextBoxEndPage);
            this.treeViewAdvItems.NodeControls.Add(this.nodeTextBoxSize);
            this.treeViewAdvItems.NodeControls.Add(this.nodeTextBoxTitle);
            this.treeViewAdvItems.NodeControls.Add(this.nodeTextBoxCreator);
            this.treeViewAdvItems.NodeControls.Add(this.nodeTextBoxSubject);
            this.treeViewAdvItems.NodeControls.Add(this.nodeTextBoxKeyword);
            this.treeViewAdvItems.NodeControls.Add(this.nodeTextBoxCustomPages);
            this.treeViewAdvItems.NodeControls.Add(this.nodeTextBoxTrack);
            this.treeViewAdvItems.NodeControls.Add(this.nodeTextBoxFullName);
            this.treeViewAdvItems.SelectionPadding = new System.Windows.Forms.Padding(1, 0, 5, 0);
            this.treeViewAdvItems.SelectionMode = TreeSelectionMode.Multi;
            this.treeViewAdvItems.ShowLines = false;
            this.treeViewAdvItems.DrawNodeSigns = false;
            this.treeViewAdvItems.Size = new System.Drawing.Size(902, 469);
            this.treeViewAdvItems.TabIndex = 1;
            this.treeViewAdvItems.Text = "treeViewAdvItems";
            this.treeViewAdvItems.UseColumns = true;
            // 
            // treeColumnName
            // 
            this.treeColumnName.Header = "Name";
            this.treeColumnName.Width = 150;
            // 
            // treeColumnTotalPages
            // 
            this.treeColumnTotalPages.Header = "Total Pages";
            this.treeColumnTotalPages.Width = 70;
            // 
            // treeColumnStartPage
            // 
            this.treeColumnStartPage.Header = "Start Page";
            this.treeColumnStartPage.Width = 70;
            // 
            // treeColumnEndPage
            // 
            this.treeColumnEndPage.Header = "End Page";
            this.treeColumnEndPage.Width = 60;
            // 
            // treeColumnSize
            // 
            this.treeColumnSize.Header = "Size";
            this.treeColumnSize.Width = 70;
            // 
            // treeColumnTitle
            // 
            this.treeColumnTitle.Header = "Title";
            this.treeColumnTitle.Width = 100;
            // 
            // treeColumnArtist
            // 
            this.treeColumnArtist.Header = "Creator";
            this.treeColumnArtist.Width = 100;
            // 
            // treeColumnAlbum
            // 
            this.treeColumnAlbum.Header = "Subject";
            this.treeColumnAlbum.Width = 100;
            // 
            // treeColumnGenre
            // 
            this.treeColumnGenre.Header = "Keywords";
            // 
            // treeColumnCustomPages
            // 
            this.treeColumnCustomPages.Header = "Page Selection (Optional)(e.g. 5,7-9,10)";
            this.treeColumnCustomPages.Width = 250;
            // 
            // treeColumnTrack
            // 
            this.treeColumnTrack.Header = "Track";
            // 
            // treeColumnFullName
            // 
            this.treeColumnFullName.Header = "FullName";
            this.treeColumnFullName.Width = 200;
            // 
            // contextMenuStripTree
            // 
            this.contextMenuStripTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.playToolStripMenuItem,
            this.toolStripMenuItem1,
            this.removeToolStripMenuItem,
            this.toolStripMenuItem2,
            this.moveUpToolStripMenuItem,
            this.moveDownToolStripMenuItem,
            this.toolStripMenuItem3,
            this.addFolderToolStripMenuItem,
            this.addFilesToolStripMenuItem,
            this.clearToolStripMenuItem,
            this.toolStripMenuItem4,
            this.filePropertiesToolStripMenuItem});
            this.contextMenuStripTree.Name = "contextMenuStripTree";
            this.contextMenuStripTree.Size = new System.Drawing.Size(149, 204);
            // 
            // playToolStripMenuItem
            // 
            this.commandManager.SetCommandBinding(this.playToolStripMenuItem, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandOpenSelectedFile"));
            this.playToolStripMenuItem.Image = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.Open_16;
            this.playToolStripMenuItem.Name = "playToolStripMenuItem";
            this.playToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.playToolStripMenuItem.Text = "Open";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(145, 6);
            // 
            // removeToolStripMenuItem
            // 
            this.commandManager.SetCommandBinding(this.removeToolStripMenuItem, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandRemoveFiles"));
            this.removeToolStripMenuItem.Image = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.Remove_16;
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.removeToolStripMenuItem.Text = "Remove";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(145, 6);
            // 
            // moveUpToolStripMenuItem
            // 
            this.commandManager.SetCommandBinding(this.moveUpToolStripMenuItem, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandMoveUp"));
            this.moveUpToolStripMenuItem.Image = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.MoveUp_16;
            this.moveUpToolStripMenuItem.Name = "moveUpToolStripMenuItem";
            this.moveUpToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.moveUpToolStripMenuItem.Text = "Move Up";
            // 
            // moveDownToolStripMenuItem
            // 
            this.commandManager.SetCommandBinding(this.moveDownToolStripMenuItem, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandMoveDown"));
            this.moveDownToolStripMenuItem.Image = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.MoveDown_16;
            this.moveDownToolStripMenuItem.Name = "moveDownToolStripMenuItem";
            this.moveDownToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.moveDownToolStripMenuItem.Text = "Move Down";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(145, 6);
            // 
            // addFolderToolStripMenuItem
            // 
            this.commandManager.SetCommandBinding(this.addFolderToolStripMenuItem, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandAddFolder"));
            this.addFolderToolStripMenuItem.Image = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.AddFolder_16;
            this.addFolderToolStripMenuItem.Name = "addFolderToolStripMenuItem";
            this.addFolderToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.addFolderToolStripMenuItem.Text = "Add Folder";
            // 
            // addFilesToolStripMenuItem
            // 
            this.commandManager.SetCommandBinding(this.addFilesToolStripMenuItem, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandAddFiles"));
            this.addFilesToolStripMenuItem.Image = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.AddFiles_16;
            this.addFilesToolStripMenuItem.Name = "addFilesToolStripMenuItem";
            this.addFilesToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.addFilesToolStripMenuItem.Text = "Add Files";
            // 
            // clearToolStripMenuItem
            // 
            this.commandManager.SetCommandBinding(this.clearToolStripMenuItem, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandClear"));
            this.clearToolStripMenuItem.Image = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.Clear_16;
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.clearToolStripMenuItem.Text = "Clear";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(145, 6);
            // 
            // filePropertiesToolStripMenuItem
            // 
            this.commandManager.SetCommandBinding(this.filePropertiesToolStripMenuItem, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandShowFileProperties"));
            this.filePropertiesToolStripMenuItem.Name = "filePropertiesToolStripMenuItem";
            this.filePropertiesToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.filePropertiesToolStripMenuItem.Text = "File Properties";
            // 
            // plainButtonEmptyHint
            // 
            this.plainButtonEmptyHint.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.plainButtonEmptyHint.BackColor = System.Drawing.Color.White;
            this.commandManager.SetCommandBinding(this.plainButtonEmptyHint, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandAddFiles"));
            this.plainButtonEmptyHint.ContentClickOnly = true;
            this.plainButtonEmptyHint.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.plainButtonEmptyHint.ForeColor = System.Drawing.Color.SkyBlue;
            this.plainButtonEmptyHint.Image = global::GalroNix.WePDFMerger.Presentation.Properties.Resources.AddFile_128;
            this.plainButtonEmptyHint.Location = new System.Drawing.Point(24, 198);
            this.plainButtonEmptyHint.Name = "plainButtonEmptyHint";
            this.plainButtonEmptyHint.Size = new System.Drawing.Size(852, 358);
            this.plainButtonEmptyHint.TabIndex = 4;
            this.plainButtonEmptyHint.Text = "Click me to add files.\r\nYou can also drag and drop files or folders here.";
            // 
            // nodeCheckBoxSelected
            // 
            this.nodeCheckBoxSelected.BindingInfo.Path = new GalroNix.Windows.Data.BindingPathInfo("Checked");
            this.nodeCheckBoxSelected.ParentColumn = this.treeColumnName;
            // 
            // nodeTextBoxName
            // 
            this.nodeTextBoxName.BindingInfo.GetterPath = new GalroNix.Windows.Data.BindingPathInfo("Name");
            this.nodeTextBoxName.ParentColumn = this.treeColumnName;
            // 
            // nodeTextBoxTotalPages
            // 
            this.nodeTextBoxTotalPages.BindingInfo.GetterPath = new GalroNix.Windows.Data.BindingPathInfo("TotalPageCount");
            this.nodeTextBoxTotalPages.EditEnabled = false;
            this.nodeTextBoxTotalPages.ParentColumn = this.treeColumnTotalPages;
            // 
            // nodeTextBoxStartPage
            // 
            this.nodeTextBoxStartPage.BindingInfo.Path = new GalroNix.Windows.Data.BindingPathInfo("StartPage");
            this.nodeTextBoxStartPage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nodeTextBoxStartPage.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nodeTextBoxStartPage.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nodeTextBoxStartPage.ParentColumn = this.treeColumnStartPage;
            // 
            // nodeTextBoxEndPage
            // 
            this.nodeTextBoxEndPage.BindingInfo.Path = new GalroNix.Windows.Data.BindingPathInfo("EndPage");
            this.nodeTextBoxEndPage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nodeTextBoxEndPage.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nodeTextBoxEndPage.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nodeTextBoxEndPage.ParentColumn = this.treeColumnEndPage;
            // 
            // nodeTextBoxSize
            // 
            this.nodeTextBoxSize.BindingInfo.Path = new GalroNix.Windows.Data.BindingPathInfo("Length");
            this.nodeTextBoxSize.EditEnabled = false;
            this.nodeTextBoxSize.ParentColumn = this.treeColumnSize;
            // 
            // nodeTextBoxTitle
            // 
            this.nodeTextBoxTitle.BindingInfo.GetterPath = new GalroNix.Windows.Data.BindingPathInfo("Title");
            this.nodeTextBoxTitle.ParentColumn = this.treeColumnTitle;
            // 
            // nodeTextBoxCreator
            // 
            this.nodeTextBoxCreator.BindingInfo.GetterPath = new GalroNix.Windows.Data.BindingPathInfo("Creator");
            this.nodeTextBoxCreator.ParentColumn = this.treeColumnArtist;
            // 
            // nodeTextBoxSubject
            // 
            this.nodeTextBoxSubject.BindingInfo.GetterPath = new GalroNix.Windows.Data.BindingPathInfo("Subject");
            this.nodeTextBoxSubject.ParentColumn = this.treeColumnAlbum;
            // 
            // nodeTextBoxKeyword
            // 
            this.nodeTextBoxKeyword.BindingInfo.GetterPath = new GalroNix.Windows.Data.BindingPathInfo("Keyword");
            this.nodeTextBoxKeyword.ParentColumn = this.treeColumnGenre;
            // 
            // nodeTextBoxCustomPages
            // 
            this.nodeTextBoxCustomPages.BindingInfo.Path = new GalroNix.Windows.Data.BindingPathInfo("CustomPages");
            this.nodeTextBoxCustomPages.ParentColumn = this.treeColumnCustomPages;
            // 
            // nodeTextBoxTrack
            // 
            this.nodeTextBoxTrack.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nodeTextBoxTrack.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nodeTextBoxTrack.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nodeTextBoxTrack.ParentColumn = this.treeColumnTrack;
            this.nodeTextBoxTrack.ZeroVisible = false;
            // 
            // nodeTextBoxFullName
            // 
            this.nodeTextBoxFullName.BindingInfo.GetterPath = new GalroNix.Windows.Data.BindingPathInfo("FullName");
            this.nodeTextBoxFullName.ParentColumn = this.treeColumnFullName;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(902, 607);
            this.Controls.Add(this.plainButtonEmptyHint);
            this.Controls.Add(this.treeViewAdvItems);
            this.Controls.Add(this.mainRibbon);
            this.Controls.Add(this.statusStrip);
            this.HelpButtonAppendStyle = RibbonHelpButtonAppendStyle.Application;
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "We Batch PDF Merger";
            this.TopMostButtonAppendStyle = RibbonTopMostButtonAppendStyle.Dialog;
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.contextMenuStripTree.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        #region Variables Declaration

        private Ribbon mainRibbon;
        private RibbonTab ribbonTabHome;
        private RibbonGroup ribbonGroupManage;
        protected internal TreeViewAdv treeViewAdvItems;
        private NodeTextBox nodeTextBoxName;
        private RibbonButton ribbonButtonAddFiles;
        private RibbonButton ribbonButtonInsertFiles;
        private RibbonButton ribbonButtonRemoveFiles;
        private RibbonButton ribbonButtonClear;
        private RibbonButton ribbonButtonMerge;
        private RibbonButton ribbonButtonMoveUp;
        private RibbonButton ribbonButtonMoveDown;
        private TreeColumn treeColumnName;
        private TreeColumn treeColumnFullName;
        private NodeTextBox nodeTextBoxFullName;
        private RibbonGroup ribbonGroupActions;
        private RibbonButton ribbonButtonAddFolder;
        private RibbonButton ribbonButtonAddFolderWithoutSubFolders;
        private RibbonButton ribbonButtonAddFolderWithSubFolders;
        private WContextMenuStrip contextMenuStripTree;
        private System.Windows.Forms.ToolStripMenuItem playToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem moveUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveDownToolStripMenuItem;
        private TreeColumn treeColumnSize;
        private NodeTextBox nodeTextBoxSize;
        private RibbonTab ribbonTabAdvanced;
        private RibbonGroup ribbonGroupOptions;
        private RibbonCheckBox ribbonCheckBoxShowFileAfterJoin;
        private RibbonGroup ribbonGroupStats;
        private RibbonTextBox ribbonTextBoxTotalSize;
        private RibbonTextBox ribbonTextBoxTotalTime;
        private TreeColumn treeColumnTotalPages;
        private NodeTextBox nodeTextBoxTotalPages;
        private RibbonCheckBox ribbonCheckBoxPlayFileAfterJoin;
        private TreeColumn treeColumnStartPage;
        private TreeColumn treeColumnEndPage;
        private NodeNumericUpDown nodeTextBoxStartPage;
        private NodeNumericUpDown nodeTextBoxEndPage;
        private RibbonTextBox ribbonTextBoxResultTime;
        private NodeCheckBox nodeCheckBoxSelected;
        private TreeColumn treeColumnTitle;
        private TreeColumn treeColumnArtist;
        private TreeColumn treeColumnAlbum;
        private TreeColumn treeColumnGenre;
        private TreeColumn treeColumnCustomPages;
        private TreeColumn treeColumnTrack;
        private NodeTextBox nodeTextBoxTitle;
        private NodeTextBox nodeTextBoxCreator;
        private NodeTextBox nodeTextBoxSubject;
        private NodeTextBox nodeTextBoxCustomPages;
        private NodeNumericUpDown nodeTextBoxTrack;
        private PlainButton plainButtonEmptyHint;
        private WStatusStrip statusStrip;
        private WToolStripStatusLabel toolStripStatusLabelItemCount;
        private RibbonButton ribbonButtonOpenSourceFile;
        private RibbonButton ribbonButtonOpenSourceContainingFolder;
        private RibbonButton ribbonButtonOpenOutputFile;
        private RibbonButton ribbonButtonOpenOutputContainingFolder;
        private WToolStripProgressBar toolStripProgressBar1;
        private WToolStripStatusLabel statusLabelProgress;
        private RibbonButton ribbonButtonOpen;
        private RibbonButton ribbonButtonExportTheList;
        private RibbonButton ribbonButtonExportTheList2;
        private RibbonButton ribbonButtonExportTheCheckedList;
        private RibbonButton ribbonButtonExportTheSelectedList;
        private RibbonButton ribbonButtonSelection;
        private RibbonButton ribbonButtonSelectAll;
        private RibbonButton ribbonButtonInvertSelection;
        private RibbonButton ribbonButtonDeselect;
        private NodeTextBox nodeTextBoxKeyword;
        private RibbonButton ribbonButtonFileProperties;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem filePropertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private WToolStripStatusLabel wToolStripStatusLabel1;
        private WToolStripStatusLabel statusLabelTotalSize;
        private RibbonTab ribbonTabTagEdit;
        private RibbonGroup ribbonGroupData;
        private RibbonTextBox ribbonTextBoxTitle;
        private RibbonTextBox ribbonTextBoxArtist;
        private RibbonTextBox ribbonTextBoxAlbum;
        private RibbonComboDropDownBox ribbonComboBoxGenre;
        private RibbonTextBox ribbonTextBoxYear;
        private RibbonTextBox ribbonTextBoxComment;
        private RibbonGroup ribbonGroupActions2;
        private RibbonButton ribbonButtonCopyTagFromSelectedItem;
        private RibbonButton ribbonButtonRibbonButton2;
        private RibbonButton ribbonButtonCopyTagFromFile;
        private RibbonButton ribbonButtonClearTag;
        private RibbonTextBox ribbonTextBoxTrack;
        private RibbonCheckBox ribbonCheckBoxAutoTag;

        #endregion

        #region User Code

        private void RemoveColumns(params TreeColumn[] treeColumns)
        {
            foreach (TreeColumn treeColumn in treeColumns)
            {
                treeViewAdvItems.Columns.Remove(treeColumn);
            }
        }

        #endregion
        private RibbonSearchViewManager searchViewManager;

        public MainViewModel ViewModel
        {
            get { return base.ViewModel as MainViewModel; }
            set { base.ViewModel = value; }
        }

        private void nodeTextBoxEndPage_EditorCreating(object sender, EditorCreatingEventArgs e)
        {
            System.Windows.Forms.NumericUpDown c = e.Editor as System.Windows.Forms.NumericUpDown;

            PDFFileInfo pdfFileInfo = e.Node.Tag as PDFFileInfo;

            c.Minimum = pdfFileInfo.MinPage;
            c.Maximum = pdfFileInfo.MaxPage;
        }

        private void nodeTextBoxStartPage_EditorCreating(object sender, EditorCreatingEventArgs e)
        {
            System.Windows.Forms.NumericUpDown c = e.Editor as System.Windows.Forms.NumericUpDown;

            PDFFileInfo pdfFileInfo = e.Node.Tag as PDFFileInfo;

            c.Minimum = pdfFileInfo.MinPage;
            c.Maximum = pdfFileInfo.MaxPage;
        }

        #region Tree Control

        private void treeViewAdvItems_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
        {
            treeViewAdvItems.StartDrag(System.Windows.Forms.DragDropEffects.Move);
        }

        private void InitializeSearchViews()
        {
            searchViewManager = new RibbonSearchViewManager(this.mainRibbon, true);
        }

        private void treeViewAdvItems_NodeMouseDoubleClick(object sender, RowChangeEventArgs e)
        {
            this.ViewModel.CommandOpenSelectedFile.Execute();
        }

        private void treeViewAdvItems_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
            {
                var dropFileNames = e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop) as string[];
                PDFFileInfo dropPositionInfo = treeViewAdvItems.DropPositionTracker.GetPositionObject() as PDFFileInfo;

                ViewModel.TryAddFilesOrFolders(dropFileNames, dropPositionInfo);
            }
            else
            {
                TreeNodeDragData dragViewData = e.Data.GetData(typeof(TreeNodeDragData)) as TreeNodeDragData;

                Object dropPositionObject = treeViewAdvItems.DropPositionTracker.GetPositionObject();
                ((ItemsViewModelBase<PDFFileInfo>)ViewModel).Items.MoveToCurrent(dragViewData.Objects.Cast<PDFFileInfo>(), dropPositionObject as PDFFileInfo);
            }
        }

        private void treeViewAdvItems_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(TreeNodeDragData)))
            {
                e.Effect = System.Windows.Forms.DragDropEffects.Move;
            }
            else if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
            {
                e.Effect = System.Windows.Forms.DragDropEffects.Link;
            }
            else
            {
                e.Effect = System.Windows.Forms.DragDropEffects.None;
            }
        }

        private static string GetTooltip(TreeNodeAdv node, ColumnBase nc)
        {
            return "You can specify different pages to merge.\nExample:\n 1,3,5-10,9";
        }

        #endregion
    }
}
