namespace App.Presentation
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        ///<param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.ribbonButton1 = new RibbonButton();
            this.ribbonSplitButton2 = new RibbonButton();
            this.ribbonButton5 = new RibbonButton();
            this.ribbonButton6 = new RibbonButton();
            this.ribbonButton7 = new RibbonButton();
            this.statusStrip1 = new StatusBar();
            this.toolStripProgressBar1 = new ProgressIndicator();
            this.toolStripLabel1 = new StatusLabel();
            this.ribbon1 = new GalroNix.Windows.Forms.Ribbons.Ribbon();
            this.ribbonTab1 = new RibbonTab();
            this.ribbonGroup1 = new RibbonGroup();
            this.ribbonButton2 = new RibbonButton();
            this.ribbonButton3 = new RibbonButton();
            this.ribbonButton4 = new RibbonButton();
            this.ribbonButton14 = new RibbonButton();
            this.ribbonGroup2 = new RibbonGroup();
            this.ribbonButton8 = new RibbonButton();
            this.ribbonButton9 = new RibbonButton();
            this.ribbonButton10 = new RibbonButton();
            this.ribbonButton11 = new RibbonButton();
            this.ribbonSplitMenu1 = new RibbonSplitMenu();
            this.ribbonButton13 = new RibbonButton();
            this.ribbonButton16 = new RibbonButton();
            this.treeViewAdv1 = new GalroNix.Windows.Forms.Tree.TreeViewAdv();
            this.treeColumn1 = new TreeColumn();
            this.nodeTextBox1 = new TreeNodeBinding();
            this.treeColumn2 = new TreeColumn();
            this.treeColumn3 = new TreeColumn();
            this.contextMenuStrip1 = new ContextMenu(this.components);
            this.ttrashToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeRegistryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.reloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nodeIcon2 = new TreeImageColumn();
            this.nodeIcon1 = new TreeImageColumn();
            this.nodeTextBox4 = new TreeNodeBinding();
            this.nodeTextBox5 = new TreeNodeBinding();
            this.toolStripLabel2 = new TreeDragTarget();
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(MainViewModel);
            // 
            // ribbonButton1
            // 
            this.commandManager.SetCommand(this.ribbonButton1, new CommandBinding(this.viewModelBindingSource, "CommandOpen"));
            this.ribbonButton1.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Open_32;
            this.ribbonButton1.Key = "RibbonButton1";
            this.ribbonButton1.LargeImageSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
            this.ribbonButton1.MediumImageSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
            this.ribbonButton1.Name = "RibbonButton1";
            this.ribbonButton1.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Open_16;
            this.ribbonButton1.Text = "&Open";
            this.ribbonButton1.ToolTip = "Open registry file";
            // 
            // ribbonSplitButton2
            // 
            this.ribbonSplitButton2.DropDownItems.Add(this.ribbonButton5);
            this.ribbonSplitButton2.DropDownItems.Add(this.ribbonButton6);
            this.ribbonSplitButton2.DropDownItems.Add(this.ribbonButton7);
            this.ribbonSplitButton2.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Selection_32;
            this.ribbonSplitButton2.Key = "RibbonSplitButton2";
            this.ribbonSplitButton2.LargeImageSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
            this.ribbonSplitButton2.MediumImageSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
            this.ribbonSplitButton2.Name = "RibbonSplitButton2";
            this.ribbonSplitButton2.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Selection_16;
            this.ribbonSplitButton2.Style = GalroNix.Windows.Forms.Ribbons.RibbonButtonStyle.DropDown;
            this.ribbonSplitButton2.Text = "&Select";
            // 
            // ribbonButton5
            // 
            this.commandManager.SetCommand(this.ribbonButton5, new CommandBinding(this.viewModelBindingSource, "CommandSelectAll"));
            this.ribbonButton5.Key = "RibbonButton5";
            this.ribbonButton5.Name = "RibbonButton5";
            this.ribbonButton5.Text = "Select &all";
            // 
            // ribbonButton6
            // 
            this.commandManager.SetCommand(this.ribbonButton6, new CommandBinding(this.viewModelBindingSource, "CommandSelectNone"));
            this.ribbonButton6.Key = "RibbonButton6";
            this.ribbonButton6.Name = "RibbonButton6";
            this.ribbonButton6.Text = "Clear selection";
            // 
            // ribbonButton7
            // 
            this.commandManager.SetCommand(this.ribbonButton7, new CommandBinding(this.viewModelBindingSource, "CommandSelectInverent"));
            this.ribbonButton7.Key = "RibbonButton7";
            this.ribbonButton7.Name = "RibbonButton7";
            this.ribbonButton7.Text = "Selection &inverse";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel2,
            this.toolStripProgressBar1,
            this.toolStripLabel1});
            this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStrip1.Location = new System.Drawing.Point(0, 577);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.statusStrip1.Size = new System.Drawing.Size(800, 23);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripProgressBar1.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.viewModelBindingSource, "IsBusy", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 17);
            this.toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.viewModelBindingSource, "Summary", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.toolStripLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripLabel1.Margin = new System.Windows.Forms.Padding(20, 3, 0, 2);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(130, 18);
            this.toolStripLabel1.Text = "toolStripLabel1";
            // 
            // ribbon1
            // 
            this.ribbon1.ApplicationButton.Control.Location = new System.Drawing.Point(0, 0);
            this.ribbon1.ApplicationButton.Control.Name = "ApplicationButton";
            this.ribbon1.ApplicationButton.Control.Size = new System.Drawing.Size(527, 79);
            this.ribbon1.ApplicationButton.Control.TabIndex = 0;
            this.ribbon1.ApplicationButton.Text = "File";
            this.ribbon1.BorderMode = GalroNix.Windows.Forms.Ribbons.RibbonWindowMode.Normal;
            this.ribbon1.CaptionBarVisible = false;
            this.ribbon1.Cursor = System.Windows.Forms.Cursors.Default;
            this.ribbon1.Location = new System.Drawing.Point(0, 0);
            this.ribbon1.Name = "Ribbon1";
            this.ribbon1.QuickAccessToolbar.Position = GalroNix.Windows.Forms.Ribbons.RibbonQuickAccessToolbarPosition.Below;
            this.ribbon1.QuickAccessToolbar.Visible = false;
            this.ribbon1.Size = new System.Drawing.Size(800, 115);
            this.ribbon1.TabIndex = 0;
            this.ribbon1.Tabs.Add(this.ribbonTab1);
            this.ribbon1.TabSpacing = 6;
            this.ribbon1.Text = "Ribbon1";
            // 
            // ribbonTab1
            // 
            this.ribbonTab1.Groups.Add(this.ribbonGroup1);
            this.ribbonTab1.Groups.Add(this.ribbonGroup2);
            this.ribbonTab1.Key = "RibbonTab1";
            this.ribbonTab1.Name = "RibbonTab1";
            this.ribbonTab1.Text = "&Home";
            // 
            // ribbonGroup1
            // 
            this.ribbonGroup1.Items.Add(this.ribbonButton2);
            this.ribbonGroup1.Items.Add(this.ribbonButton3);
            this.ribbonGroup1.Items.Add(this.ribbonButton4);
            this.ribbonGroup1.Items.Add(this.ribbonButton14);
            this.ribbonGroup1.Key = "RibbonGroup1";
            this.ribbonGroup1.Name = "RibbonGroup1";
            this.ribbonGroup1.Text = "&Data";
            // 
            // ribbonButton2
            // 
            this.commandManager.SetCommand(this.ribbonButton2, new CommandBinding(this.viewModelBindingSource, "CommandUninstall"));
            this.ribbonButton2.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Ttrash_32;
            this.ribbonButton2.Key = "RibbonButton2";
            this.ribbonButton2.LargeImageSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
            this.ribbonButton2.MediumImageSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
            this.ribbonButton2.Name = "RibbonButton2";
            this.ribbonButton2.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Ttrash_16;
            this.ribbonButton2.Text = "Uninstall";
            this.ribbonButton2.ToolTip = "Remove software from system";
            // 
            // ribbonButton3
            // 
            this.commandManager.SetCommand(this.ribbonButton3, new CommandBinding(this.viewModelBindingSource, "CommandRemove"));
            this.ribbonButton3.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Remove_32;
            this.ribbonButton3.Key = "RibbonButton3";
            this.ribbonButton3.LargeImageSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
            this.ribbonButton3.MediumImageSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
            this.ribbonButton3.Name = "RibbonButton3";
            this.ribbonButton3.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Remove_16;
            this.ribbonButton3.Text = "Ignore";
            // 
            // ribbonButton4
            // 
            this.commandManager.SetCommand(this.ribbonButton4, new CommandBinding(this.viewModelBindingSource, "CommandRemoveSelectedOnList"));
            this.ribbonButton4.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Remove_Registry_32;
            this.ribbonButton4.Key = "RibbonButton4";
            this.ribbonButton4.LargeImageSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
            this.ribbonButton4.MediumImageSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
            this.ribbonButton4.Name = "RibbonButton4";
            this.ribbonButton4.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Remove_Registry_16;
            this.ribbonButton4.Text = "Remove";
            this.ribbonButton4.ToolTip = "Ryumj zaznaczone wpisy rejestru";
            // 
            // ribbonButton14
            // 
            this.commandManager.SetCommand(this.ribbonButton14, new CommandBinding(this.viewModelBindingSource, App.Text.StringTable.DecodedString128()));
            this.ribbonButton14.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Refresh_32;
            this.ribbonButton14.Key = App.Text.StringTable.DecodedString129();
            this.ribbonButton14.LargeImageSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
            this.ribbonButton14.MediumImageSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
            this.ribbonButton14.Name = App.Text.StringTable.DecodedString129();
            this.ribbonButton14.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Refresh_16;
            this.ribbonButton14.Text = App.Text.StringTable.DecodedString47();
            this.ribbonButton14.ToolTip = "Clear list";
            // 
            // ribbonGroup2
            // 
            this.ribbonGroup2.AlignItems = System.Windows.Forms.HorizontalAlignment.Right;
            this.ribbonGroup2.Items.Add(this.ribbonButton1);
            this.ribbonGroup2.Items.Add(this.ribbonSplitButton2);
            this.ribbonGroup2.Items.Add(this.ribbonButton8);
            this.ribbonGroup2.Items.Add(this.ribbonButton9);
            this.ribbonGroup2.Items.Add(this.ribbonButton10);
            this.ribbonGroup2.Items.Add(this.ribbonButton13);
            this.ribbonGroup2.Key = "RibbonGroup2";
            this.ribbonGroup2.Name = "RibbonGroup2";
            this.ribbonGroup2.Text = "&Actions";
            // 
            // ribbonButton8
            // 
            this.commandManager.SetCommand(this.ribbonButton8, new CommandBinding(this.viewModelBindingSource, "CommandPasteFromClipboard"));
            this.ribbonButton8.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Document_Properties_32;
            this.ribbonButton8.Key = "RibbonButton8";
            this.ribbonButton8.LargeImageSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
            this.ribbonButton8.MediumImageSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
            this.ribbonButton8.Name = "RibbonButton8";
            this.ribbonButton8.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Document_Properties_16;
            this.ribbonButton8.Text = "Paste";
            this.ribbonButton8.ToolTip = "Paste registry from clipboard";
            this.ribbonButton8.ToolTipTitle = App.Text.StringTable.DecodedString44();
            // 
            // ribbonButton9
            // 
            this.commandManager.SetCommand(this.ribbonButton9, new CommandBinding(this.viewModelBindingSource, "CommandSearchLinkedSelected"));
            this.ribbonButton9.BeginGroup = true;
            this.ribbonButton9.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Search_Online_32;
            this.ribbonButton9.Key = "RibbonButton9";
            this.ribbonButton9.LargeImageSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
            this.ribbonButton9.MediumImageSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
            this.ribbonButton9.Name = "RibbonButton9";
            this.ribbonButton9.Text = "Online &Search";
            // 
            // ribbonButton10
            // 
            this.commandManager.SetCommand(this.ribbonButton10, new CommandBinding(this.viewModelBindingSource, "CommandCopyToClipboard"));
            this.ribbonButton10.DropDownItems.Add(this.ribbonButton11);
            this.ribbonButton10.DropDownItems.Add(this.ribbonSplitMenu1);
            this.ribbonButton10.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Copy_Clipboard_32;
            this.ribbonButton10.Key = "RibbonButton9";
            this.ribbonButton10.LargeImageSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
            this.ribbonButton10.MediumImageSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
            this.ribbonButton10.Name = "RibbonButton9";
            this.ribbonButton10.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Copy_Clipboard_16;
            this.ribbonButton10.Style = GalroNix.Windows.Forms.Ribbons.RibbonButtonStyle.SplitDropDown;
            this.ribbonButton10.Text = "&Copy";
            // 
            // ribbonButton11
            // 
            this.commandManager.SetCommand(this.ribbonButton11, new CommandBinding(this.viewModelBindingSource, "CommandCopyToClipboard"));
            this.ribbonButton11.Text = "&All registry";
            // 
            // ribbonButton13
            // 
            this.commandManager.SetCommand(this.ribbonButton13, new CommandBinding(this.viewModelBindingSource, "CommandProperties"));
            this.ribbonButton13.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Edit_32;
            this.ribbonButton13.Key = "RibbonButton9";
            this.ribbonButton13.LargeImageSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
            this.ribbonButton13.MediumImageSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
            this.ribbonButton13.Name = "RibbonButton9";
            this.ribbonButton13.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Edit_16;
            this.ribbonButton13.Text = "Properties";
            // 
            // ribbonButton16
            // 
            this.commandManager.SetCommand(this.ribbonButton16, new CommandBinding(this.viewModelBindingSource, "CommandClearList"));
            this.ribbonButton16.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Clear_32;
            this.ribbonButton16.Key = "RibbonButton13";
            this.ribbonButton16.LargeImageSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
            this.ribbonButton16.MediumImageSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
            this.ribbonButton16.Name = "RibbonButton13";
            this.ribbonButton16.SmallImage = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Clear_16;
            this.ribbonButton16.Text = "Clean";
            this.ribbonButton16.ToolTip = "Clear list";
            // 
            // treeViewAdv1
            // 
            this.treeViewAdv1.AllowColumnReorder = true;
            this.treeViewAdv1.AllowDrop = true;
            this.treeViewAdv1.AutoRowHeight = true;
            this.treeViewAdv1.BackColor = System.Drawing.SystemColors.Window;
            this.treeViewAdv1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewAdv1.ColumnHeaderHeight = 23;
            this.treeViewAdv1.Columns.Add(this.treeColumn1);
            this.treeViewAdv1.Columns.Add(this.treeColumn2);
            this.treeViewAdv1.Columns.Add(this.treeColumn3);
            this.treeViewAdv1.ContextMenuStrip = this.contextMenuStrip1;
            this.treeViewAdv1.DataBindings.Add(new System.Windows.Forms.Binding("DataContext", this.viewModelBindingSource, "ProductView", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.treeViewAdv1.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.viewModelBindingSource, "RootNode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.treeViewAdv1.DataBindings.Add(new System.Windows.Forms.Binding("HideSelection", this.viewModelBindingSource, "RegistryFindInFindEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.treeViewAdv1.DataViewProvider = this.viewModelBindingSource;
            this.treeViewAdv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewAdv1.DragDropMarkColor = System.Drawing.Color.Black;
            this.treeViewAdv1.EmptyText = App.Text.StringTable.DecodedString150();
            this.treeViewAdv1.FullRowSelect = true;
            this.treeViewAdv1.GridLineStyle = GalroNix.Windows.Forms.Tree.GridLineStyle.Horizontal;
            this.treeViewAdv1.HideEmptyHierarchicalLevels = false;
            this.treeViewAdv1.LineColor = System.Drawing.SystemColors.ControlDark;
            this.treeViewAdv1.Location = new System.Drawing.Point(0, 115);
            this.treeViewAdv1.Name = "treeViewAdv1";
            this.treeViewAdv1.NodeControls.Add(this.nodeIcon2);
            this.treeViewAdv1.NodeControls.Add(this.nodeIcon1);
            this.treeViewAdv1.NodeControls.Add(this.nodeTextBox1);
            this.treeViewAdv1.NodeControls.Add(this.nodeTextBox4);
            this.treeViewAdv1.NodeControls.Add(this.nodeTextBox5);
            this.treeViewAdv1.Padding = new System.Windows.Forms.Padding(1, 0, 5, 0);
            this.treeViewAdv1.SelectionMode = GalroNix.Windows.Forms.Tree.TreeSelectionMode.MultiSameColumn;
            this.treeViewAdv1.ShowNodeToolTips = false;
            this.treeViewAdv1.ShowPlusMinus = false;
            this.treeViewAdv1.Size = new System.Drawing.Size(800, 462);
            this.treeViewAdv1.TabIndex = 1;
            this.treeViewAdv1.Text = "treeViewAdv1";
            this.treeViewAdv1.UseColumns = true;
            // 
            // treeColumn1
            // 
            this.treeColumn1.Header = "&Name";
            this.treeColumn1.SortControl = this.nodeTextBox1;
            this.treeColumn1.Width = 400;
            // 
            // nodeTextBox1
            // 
            this.nodeTextBox1.BindingInfo.ValuePath = new BindingPath("Text");
            this.nodeTextBox1.ParentColumn = this.treeColumn1;
            // 
            // treeColumn2
            // 
            this.treeColumn2.Header = App.Text.StringTable.DecodedString151();
            this.treeColumn2.Width = 150;
            // 
            // treeColumn3
            // 
            this.treeColumn3.Header = "Size";
            this.treeColumn3.Width = 100;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ttrashToolStripMenuItem,
            this.toolStripSeparator1,
            this.removeToolStripMenuItem,
            this.removeRegistryToolStripMenuItem,
            this.toolStripSeparator2,
            this.reloadToolStripMenuItem,
            this.propertiesToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(202, 126);
            // 
            // ttrashToolStripMenuItem
            // 
            this.commandManager.SetCommand(this.ttrashToolStripMenuItem, new CommandBinding(this.viewModelBindingSource, "CommandUninstall"));
            this.ttrashToolStripMenuItem.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Ttrash_16;
            this.ttrashToolStripMenuItem.Name = "ttrashToolStripMenuItem";
            this.ttrashToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.ttrashToolStripMenuItem.Text = "Uninstall";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(198, 6);
            // 
            // removeToolStripMenuItem
            // 
            this.commandManager.SetCommand(this.removeToolStripMenuItem, new CommandBinding(this.viewModelBindingSource, "CommandRemoveSelectedOnList"));
            this.removeToolStripMenuItem.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Remove_16;
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.removeToolStripMenuItem.Text = "Ignore analysis";
            // 
            // removeRegistryToolStripMenuItem
            // 
            this.commandManager.SetCommand(this.removeRegistryToolStripMenuItem, new CommandBinding(this.viewModelBindingSource, "CommandClearList"));
            this.removeRegistryToolStripMenuItem.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Clear_16;
            this.removeRegistryToolStripMenuItem.Name = "removeRegistryToolStripMenuItem";
            this.removeRegistryToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.removeRegistryToolStripMenuItem.Text = "Clean";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(198, 6);
            // 
            // reloadToolStripMenuItem
            // 
            this.commandManager.SetCommand(this.reloadToolStripMenuItem, new CommandBinding(this.viewModelBindingSource, "CommandOpen"));
            this.reloadToolStripMenuItem.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Open_16;
            this.reloadToolStripMenuItem.Name = "reloadToolStripMenuItem";
            this.reloadToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.reloadToolStripMenuItem.Text = "&Open";
            // 
            // propertiesToolStripMenuItem
            // 
            this.commandManager.SetCommand(this.propertiesToolStripMenuItem, new CommandBinding(this.viewModelBindingSource, "CommandPasteFromClipboard"));
            this.propertiesToolStripMenuItem.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Document_Properties_16;
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.propertiesToolStripMenuItem.Text = "Paste";
            // 
            // nodeIcon2
            // 
            this.nodeIcon2.BindingInfo.ValuePath = new BindingPath(App.Text.StringTable.DecodedString164());
            this.nodeIcon2.LeftMargin = 1;
            this.nodeIcon2.ParentColumn = this.treeColumn1;
            // 
            // nodeIcon1
            // 
            this.nodeIcon1.BindingInfo.ValuePath = new BindingPath("Image");
            this.nodeIcon1.ImageSize = new System.Drawing.Size(16, 16);
            this.nodeIcon1.LeftMargin = 1;
            this.nodeIcon1.ParentColumn = this.treeColumn1;
            this.nodeIcon1.SizeMode = GalroNix.Drawing.ImageSizeMode.TransparentStretch;
            // 
            // nodeTextBox4
            // 
            this.nodeTextBox4.BindingInfo.Path = new BindingPath("Type");
            this.nodeTextBox4.IncrementalSearchEnabled = false;
            this.nodeTextBox4.ParentColumn = this.treeColumn2;
            // 
            // nodeTextBox5
            // 
            this.nodeTextBox5.BindingInfo.Path = new BindingPath("Size");
            this.nodeTextBox5.IncrementalSearchEnabled = false;
            this.nodeTextBox5.ParentColumn = this.treeColumn3;
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(134, 18);
            this.toolStripLabel2.Target = this.treeViewAdv1;
            this.toolStripLabel2.Text = "toolStripLabel2";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.treeViewAdv1);
            this.Controls.Add(this.ribbon1);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Registry cleaner";
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RibbonButton ribbonButton1;
        private RibbonButton ribbonSplitButton2;
        private RibbonButton ribbonButton5;
        private RibbonButton ribbonButton6;
        private RibbonButton ribbonButton7;
        private StatusBar statusStrip1;
        private ProgressIndicator toolStripProgressBar1;
        private StatusLabel toolStripLabel1;
        private GalroNix.Windows.Forms.Ribbons.Ribbon ribbon1;
        private RibbonTab ribbonTab1;
        private RibbonGroup ribbonGroup1;
        private RibbonButton ribbonButton2;
        private RibbonButton ribbonButton3;
        private RibbonButton ribbonButton4;
        private RibbonButton ribbonButton14;
        private RibbonGroup ribbonGroup2;
        private RibbonButton ribbonButton8;
        private RibbonButton ribbonButton9;
        private RibbonButton ribbonButton10;
        private RibbonButton ribbonButton11;
        private RibbonSplitMenu ribbonSplitMenu1;
        private RibbonButton ribbonButton13;
        private RibbonButton ribbonButton16;
        private GalroNix.Windows.Forms.Tree.TreeViewAdv treeViewAdv1;
        private TreeColumn treeColumn1;
        private TreeColumn treeColumn2;
        private TreeColumn treeColumn3;
        private TreeNodeBinding nodeTextBox1;
        private ContextMenu contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ttrashToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeRegistryToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem reloadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
        private TreeImageColumn nodeIcon1;
        private TreeImageColumn nodeIcon2;
        private TreeNodeBinding nodeTextBox4;
        private TreeNodeBinding nodeTextBox5;
        private TreeDragTarget toolStripLabel2;

    }
}
