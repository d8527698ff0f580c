/*
 * Builds the main window: a ribbon, a results tree with a context menu, and a status strip, all
 * bound to one binding source whose data source is MainWindowModel. InitializeComponent creates
 * and binds the controls. The handlers then pass search-box text to ViewModel.Search and manage
 * the clear-results button. HandleAppModel subscribes to controls created in InitializeComponent,
 * so it must run after it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;
using GalroNix.Windows.Forms.Tree;

namespace App.Main
{
    public class MainForm : ViewModelForm
    {
        /// <summary>
        /// Disposes the components container, which disposes what was registered with it, such as
        /// searchTreeMenu, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Ribbon buttons and context-menu items that share a command path (restore, remove, clear,
        /// open, properties) are registered with the same binding, so both act on one view-model
        /// command. The BeginInit/EndInit and Suspend/ResumeLayout pairs defer binding and layout
        /// until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            exitCommand = new RibbonOptionButton();
            openCommand = new RibbonButton();
            selectionCommand = new RibbonButton();
            selectAllCommand = new RibbonButton();
            selectNoneCommand = new RibbonButton();
            selectInvertCommand = new RibbonButton();
            helpCommand = new RibbonHelpButton();
            clearResultsCommand = new RibbonButton();
            searchBox = new RibbonTextBox();
            statusStrip = new StatusStripEx();
            statusLabel = new BindableStatusLabel();
            progressBar = new BindableProgressBar();
            durationLabel = new BindableStatusLabel();
            ribbon = new Ribbon();
            homeTab = new RibbonTab();
            applicationGroup = new RibbonGroup();
            restoreButton = new RibbonButton();
            restoreLastButton = new RibbonButton();
            removeButton = new RibbonButton();
            clearButton = new RibbonButton();
            commandsGroup = new RibbonGroup();
            propertiesButton = new RibbonButton();
            minimizeButton = new RibbonMinimizeButton();
            resultsTree = new TreeViewAdv();
            nameColumn = new TreeColumn();
            typeColumn = new TreeColumn();
            sizeColumn = new TreeColumn();
            searchTreeMenu = new CommandContextMenu(components);
            restoreMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            menuSeparator = new System.Windows.Forms.ToolStripSeparator();
            removeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            clearMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolSeparator = new System.Windows.Forms.ToolStripSeparator();
            openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            propertiesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            nameNodeControl = new NodeTextBox();
            typeNodeControl = new NodeTextBox();
            sizeNodeControl = new NodeTextBox();
            ((System.ComponentModel.ISupportInitialize)commandManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewModelBindingSource).BeginInit();
            statusStrip.SuspendLayout();
            searchTreeMenu.SuspendLayout();
            SuspendLayout();
            viewModelBindingSource.DataSource = typeof(MainWindowModel);
            commandManager.RegisterCommand(exitCommand, new BindingInfo(viewModelBindingSource, Labels.ExitCommandPath()));
            exitCommand.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Exit_16;
            exitCommand.Key = Labels.ExitCommandKey();
            exitCommand.Name = Labels.ExitCommandKey();
            exitCommand.SetDefaultImage(global::GalroNix.PelvaRio.Presentation.Properties.Resources.Exit_16);
            exitCommand.Text = Labels.ExitCommandText();
            commandManager.RegisterCommand(openCommand, new BindingInfo(viewModelBindingSource, Labels.OpenCommandPath()));
            openCommand.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Open_32;
            openCommand.Key = Labels.OpenCommandKey();
            openCommand.MaxSizeMode = RibbonElementSizeMode.Medium;
            openCommand.MinSizeMode = RibbonElementSizeMode.Compact;
            openCommand.Name = Labels.OpenCommandKey();
            openCommand.SetDefaultImage(global::GalroNix.PelvaRio.Presentation.Properties.Resources.Open_16);
            openCommand.Text = Labels.OpenCommandText();
            openCommand.SetToolTip(Labels.OpenCommandToolTip());
            selectionCommand.DropDownItems.Add(selectAllCommand);
            selectionCommand.DropDownItems.Add(selectNoneCommand);
            selectionCommand.DropDownItems.Add(selectInvertCommand);
            selectionCommand.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Selection_32;
            selectionCommand.Key = Labels.SelectionCommandKey();
            selectionCommand.MaxSizeMode = RibbonElementSizeMode.Medium;
            selectionCommand.MinSizeMode = RibbonElementSizeMode.Compact;
            selectionCommand.Name = Labels.SelectionCommandKey();
            selectionCommand.SetDefaultImage(global::GalroNix.PelvaRio.Presentation.Properties.Resources.Selection_16);
            selectionCommand.Style = RibbonButtonStyle.DropDown;
            selectionCommand.Text = Labels.SelectionCommandText();
            commandManager.RegisterCommand(selectAllCommand, new BindingInfo(viewModelBindingSource, Labels.SelectAllCommandPath()));
            selectAllCommand.Key = Labels.SelectAllCommandKey();
            selectAllCommand.Name = Labels.SelectAllCommandKey();
            selectAllCommand.Text = Labels.SelectAllCommandText();
            commandManager.RegisterCommand(selectNoneCommand, new BindingInfo(viewModelBindingSource, Labels.SelectNoneCommandPath()));
            selectNoneCommand.Key = Labels.SelectNoneCommandKey();
            selectNoneCommand.Name = Labels.SelectNoneCommandKey();
            selectNoneCommand.Text = Labels.SelectNoneCommandText();
            commandManager.RegisterCommand(selectInvertCommand, new BindingInfo(viewModelBindingSource, Labels.SelectInvertCommandPath()));
            selectInvertCommand.Key = Labels.SelectInvertCommandKey();
            selectInvertCommand.Name = Labels.SelectInvertCommandKey();
            selectInvertCommand.Text = Labels.SelectInvertCommandText();
            commandManager.RegisterCommand(helpCommand, new BindingInfo(viewModelBindingSource, Labels.HelpCommandPath()));
            helpCommand.Key = Labels.HelpCommandKey();
            helpCommand.Name = Labels.HelpCommandKey();
            helpCommand.Shortcut = Keys.F1;
            helpCommand.Text = Labels.HelpCommandText();
            clearResultsCommand.Key = Labels.ClearResultsCommandKey();
            clearResultsCommand.Name = Labels.ClearResultsCommandKey();
            clearResultsCommand.SetDefaultImage(global::GalroNix.PelvaRio.Presentation.Properties.Resources.Remove_16);
            clearResultsCommand.Text = Labels.ClearResultsCommandText();
            searchBox.LabelText = Labels.SearchBoxLabel();
            searchBox.Key = Labels.SearchBoxKey();
            searchBox.Name = Labels.SearchBoxKey();
            searchBox.TextBoxWidth = 150;
            statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { statusLabel, progressBar, durationLabel });
            statusStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            statusStrip.Location = new System.Drawing.Point(0, 477);
            statusStrip.Name = Labels.StatusStripName();
            statusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            statusStrip.Size = new System.Drawing.Size(700, 23);
            statusStrip.TabIndex = 2;
            statusStrip.Text = Labels.StatusStripText();
            statusLabel.DataBindings.Add(new System.Windows.Forms.Binding(Labels.TextPropertyName(), viewModelBindingSource, Labels.StatusTextPath(), true, System.Windows.Forms.DataSourceUpdateMode.Never));
            statusLabel.Name = Labels.StatusLabelName();
            statusLabel.Size = new System.Drawing.Size(130, 18);
            statusLabel.Text = Labels.StatusLabelText();
            progressBar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            progressBar.DataBindings.Add(new System.Windows.Forms.Binding(Labels.VisiblePropertyName(), viewModelBindingSource, Labels.BusyPath(), true, System.Windows.Forms.DataSourceUpdateMode.Never));
            progressBar.Name = Labels.ProgressBarName();
            progressBar.Size = new System.Drawing.Size(100, 17);
            progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            durationLabel.DataBindings.Add(new System.Windows.Forms.Binding(Labels.TextPropertyName(), viewModelBindingSource, Labels.DurationTextPath(), true, System.Windows.Forms.DataSourceUpdateMode.Never));
            durationLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            durationLabel.Margin = new System.Windows.Forms.Padding(20, 3, 0, 2);
            durationLabel.Name = Labels.DurationLabelName();
            durationLabel.Size = new System.Drawing.Size(130, 18);
            durationLabel.Text = Labels.DurationLabelText();
            ribbon.ApplicationMenu.DropDown.Location = new System.Drawing.Point(0, 0);
            ribbon.ApplicationMenu.DropDown.Name = Labels.ApplicationMenuDropDownName();
            ribbon.ApplicationMenu.DropDown.OptionItems.Add(exitCommand);
            ribbon.ApplicationMenu.DropDown.Size = new System.Drawing.Size(527, 79);
            ribbon.ApplicationMenu.DropDown.TabIndex = 0;
            ribbon.ApplicationMenu.Text = Labels.ApplicationMenuText();
            ribbon.WindowMode = RibbonWindowMode.Tabbed;
            ribbon.AllowMinimize = false;
            ribbon.Cursor = System.Windows.Forms.Cursors.Default;
            ribbon.Location = new System.Drawing.Point(0, 0);
            ribbon.Name = Labels.RibbonName();
            ribbon.QuickAccessToolbar.Position = RibbonQuickAccessToolbarPosition.Above;
            ribbon.QuickAccessToolbar.Visible = false;
            ribbon.Size = new System.Drawing.Size(700, 115);
            ribbon.TabIndex = 0;
            ribbon.Tabs.Add(homeTab);
            ribbon.TabSpacing = 6;
            ribbon.RightPane.Items.Add(helpCommand);
            ribbon.RightPane.Items.Add(minimizeButton);
            ribbon.RightPane.Items.Add(clearResultsCommand);
            ribbon.RightPane.Items.Add(searchBox);
            ribbon.Text = Labels.RibbonName();
            homeTab.Groups.Add(applicationGroup);
            homeTab.Groups.Add(commandsGroup);
            homeTab.Key = Labels.HomeTabKey();
            homeTab.Name = Labels.HomeTabKey();
            homeTab.Text = Labels.HomeTabText();
            applicationGroup.Items.Add(restoreButton);
            applicationGroup.Items.Add(restoreLastButton);
            applicationGroup.Items.Add(removeButton);
            applicationGroup.Items.Add(clearButton);
            applicationGroup.Key = Labels.ApplicationGroupKey();
            applicationGroup.Name = Labels.ApplicationGroupKey();
            applicationGroup.Text = Labels.ApplicationGroupText();
            commandManager.RegisterCommand(restoreButton, new BindingInfo(viewModelBindingSource, Labels.RestoreCommandPath()));
            restoreButton.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Restore_32;
            restoreButton.Key = Labels.RestoreCommandKey();
            restoreButton.MaxSizeMode = RibbonElementSizeMode.Medium;
            restoreButton.MinSizeMode = RibbonElementSizeMode.Compact;
            restoreButton.Name = Labels.RestoreCommandKey();
            restoreButton.SetDefaultImage(global::GalroNix.PelvaRio.Presentation.Properties.Resources.Restore_16);
            restoreButton.Text = Labels.RestoreCommandText();
            restoreButton.SetToolTip(Labels.RestoreCommandToolTip());
            commandManager.RegisterCommand(restoreLastButton, new BindingInfo(viewModelBindingSource, Labels.RestoreLastCommandPath()));
            restoreLastButton.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Restore_Last_32;
            restoreLastButton.Key = Labels.RestoreLastCommandKey();
            restoreLastButton.MaxSizeMode = RibbonElementSizeMode.Medium;
            restoreLastButton.MinSizeMode = RibbonElementSizeMode.Compact;
            restoreLastButton.Name = Labels.RestoreLastCommandKey();
            restoreLastButton.SetDefaultImage(global::GalroNix.PelvaRio.Presentation.Properties.Resources.Restore_Last_16);
            restoreLastButton.Text = Labels.RestoreLastCommandText();
            restoreLastButton.SetToolTip(Labels.RestoreLastCommandToolTip());
            commandManager.RegisterCommand(removeButton, new BindingInfo(viewModelBindingSource, Labels.RemoveCommandPath()));
            removeButton.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Remove_32;
            removeButton.Key = Labels.RemoveCommandKey();
            removeButton.MaxSizeMode = RibbonElementSizeMode.Medium;
            removeButton.MinSizeMode = RibbonElementSizeMode.Compact;
            removeButton.Name = Labels.RemoveCommandKey();
            removeButton.SetDefaultImage(global::GalroNix.PelvaRio.Presentation.Properties.Resources.Remove_16);
            removeButton.Text = Labels.RemoveCommandText();
            removeButton.SetToolTip(Labels.RemoveCommandToolTip());
            commandManager.RegisterCommand(clearButton, new BindingInfo(viewModelBindingSource, Labels.ClearCommandPath()));
            clearButton.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Clear_32;
            clearButton.Key = Labels.ClearCommandKey();
            clearButton.MaxSizeMode = RibbonElementSizeMode.Medium;
            clearButton.MinSizeMode = RibbonElementSizeMode.Compact;
            clearButton.Name = Labels.ClearCommandKey();
            clearButton.SetDefaultImage(global::GalroNix.PelvaRio.Presentation.Properties.Resources.Clear_16);
            clearButton.Text = Labels.ClearCommandText();
            clearButton.SetToolTip(Labels.ClearCommandToolTip());
            commandsGroup.Items.Add(openCommand);
            commandsGroup.Items.Add(selectionCommand);
            commandsGroup.Items.Add(propertiesButton);
            commandsGroup.Key = Labels.CommandsGroupKey();
            commandsGroup.Name = Labels.CommandsGroupKey();
            commandsGroup.Text = Labels.CommandsGroupText();
            commandManager.RegisterCommand(propertiesButton, new BindingInfo(viewModelBindingSource, Labels.PropertiesCommandPath()));
            propertiesButton.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Document_Properties_32;
            propertiesButton.Key = Labels.PropertiesCommandKey();
            propertiesButton.MaxSizeMode = RibbonElementSizeMode.Medium;
            propertiesButton.MinSizeMode = RibbonElementSizeMode.Compact;
            propertiesButton.Name = Labels.PropertiesCommandKey();
            propertiesButton.SetDefaultImage(global::GalroNix.PelvaRio.Presentation.Properties.Resources.Document_Properties_16);
            propertiesButton.Text = Labels.PropertiesCommandText();
            propertiesButton.SetToolTip(Labels.PropertiesCommandToolTip());
            propertiesButton.SetToolTipTitle(Labels.DefaultText());
            minimizeButton.Key = Labels.MinimizeCommandKey();
            minimizeButton.Name = Labels.MinimizeCommandKey();
            minimizeButton.Shortcut = Keys.F1 | Keys.Control;
            minimizeButton.SetToolTip(Labels.MinimizeCommandToolTip());
            minimizeButton.SetToolTipTitle(Labels.MinimizeCommandToolTipTitle());
            resultsTree.AllowColumnReorder = true;
            resultsTree.AllowDrop = true;
            resultsTree.AutoRowHeight = false;
            resultsTree.BackColor = System.Drawing.SystemColors.Window;
            resultsTree.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resultsTree.ColumnHeaderHeight = 23;
            resultsTree.Columns.Add(nameColumn);
            resultsTree.Columns.Add(typeColumn);
            resultsTree.Columns.Add(sizeColumn);
            resultsTree.ContextMenuStrip = searchTreeMenu;
            resultsTree.DataBindings.Add(new System.Windows.Forms.Binding(Labels.ResultsTreeModelProperty(), viewModelBindingSource, Labels.ResultsModelPath(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resultsTree.DataBindings.Add(new System.Windows.Forms.Binding(Labels.ResultsTreeSelectionProperty(), viewModelBindingSource, Labels.SelectedResultsPath(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resultsTree.DataBindings.Add(new System.Windows.Forms.Binding(Labels.ResultsTreeItemsProperty(), viewModelBindingSource, Labels.ResultItemsPath(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resultsTree.Dock = System.Windows.Forms.DockStyle.Fill;
            resultsTree.DragDropMarkColor = System.Drawing.Color.Black;
            resultsTree.EmptyText = Labels.ResultsTreeEmptyText();
            resultsTree.FullRowSelect = true;
            resultsTree.LineColor = System.Drawing.SystemColors.ControlDark;
            resultsTree.Location = new System.Drawing.Point(0, 115);
            resultsTree.Name = Labels.ResultsTreeName();
            resultsTree.NodeControls.Add(nameNodeControl);
            resultsTree.NodeControls.Add(typeNodeControl);
            resultsTree.NodeControls.Add(sizeNodeControl);
            resultsTree.RowHeight = 23;
            resultsTree.RowPadding = new System.Windows.Forms.Padding(1, 0, 5, 0);
            resultsTree.SelectionMode = TreeSelectionMode.Multi;
            resultsTree.ShowLines = false;
            resultsTree.ShowPlusMinus = false;
            resultsTree.Size = new System.Drawing.Size(700, 362);
            resultsTree.TabIndex = 1;
            resultsTree.Text = Labels.ResultsTreeName();
            resultsTree.UseColumns = true;
            nameColumn.Header = Labels.NameColumnHeader();
            nameColumn.Width = 200;
            typeColumn.Header = Labels.TypeColumnHeader();
            typeColumn.Width = 150;
            sizeColumn.Header = Labels.SizeColumnHeader();
            sizeColumn.Width = 100;
            searchTreeMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { restoreMenuItem, menuSeparator, removeMenuItem, clearMenuItem, toolSeparator, openMenuItem, propertiesMenuItem });
            searchTreeMenu.Name = Labels.ResultsMenuName();
            searchTreeMenu.Size = new System.Drawing.Size(202, 126);
            commandManager.RegisterCommand(restoreMenuItem, new BindingInfo(viewModelBindingSource, Labels.RestoreCommandPath()));
            restoreMenuItem.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Restore_16;
            restoreMenuItem.Name = Labels.RestoreMenuItemName();
            restoreMenuItem.Size = new System.Drawing.Size(201, 22);
            restoreMenuItem.Text = Labels.RestoreCommandText();
            menuSeparator.Name = Labels.MenuSeparatorName();
            menuSeparator.Size = new System.Drawing.Size(198, 6);
            commandManager.RegisterCommand(removeMenuItem, new BindingInfo(viewModelBindingSource, Labels.RemoveCommandPath()));
            removeMenuItem.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Remove_16;
            removeMenuItem.Name = Labels.RemoveMenuItemName();
            removeMenuItem.Size = new System.Drawing.Size(201, 22);
            removeMenuItem.Text = Labels.RemoveCommandText();
            commandManager.RegisterCommand(clearMenuItem, new BindingInfo(viewModelBindingSource, Labels.ClearCommandPath()));
            clearMenuItem.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Clear_16;
            clearMenuItem.Name = Labels.ClearMenuItemName();
            clearMenuItem.Size = new System.Drawing.Size(201, 22);
            clearMenuItem.Text = Labels.ClearCommandText();
            toolSeparator.Name = Labels.ToolSeparatorName();
            toolSeparator.Size = new System.Drawing.Size(198, 6);
            commandManager.RegisterCommand(openMenuItem, new BindingInfo(viewModelBindingSource, Labels.OpenCommandPath()));
            openMenuItem.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Open_16;
            openMenuItem.Name = Labels.OpenMenuItemName();
            openMenuItem.Size = new System.Drawing.Size(201, 22);
            openMenuItem.Text = Labels.OpenCommandText();
            commandManager.RegisterCommand(propertiesMenuItem, new BindingInfo(viewModelBindingSource, Labels.PropertiesCommandPath()));
            propertiesMenuItem.Image = global::GalroNix.PelvaRio.Presentation.Properties.Resources.Document_Properties_16;
            propertiesMenuItem.Name = Labels.PropertiesMenuItemName();
            propertiesMenuItem.Size = new System.Drawing.Size(201, 22);
            propertiesMenuItem.Text = Labels.PropertiesCommandText();
            nameNodeControl.BindingInfo.Path = new PropertyPath(Labels.NamePropertyPath());
            nameNodeControl.ParentColumn = nameColumn;
            typeNodeControl.BindingInfo.Path = new PropertyPath(Labels.TypePropertyPath());
            typeNodeControl.EditEnabled = false;
            typeNodeControl.ParentColumn = typeColumn;
            sizeNodeControl.BindingInfo.Path = new PropertyPath(Labels.SizePropertyPath());
            sizeNodeControl.EditEnabled = false;
            sizeNodeControl.ParentColumn = sizeColumn;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(700, 500);
            Controls.Add(resultsTree);
            Controls.Add(ribbon);
            Controls.Add(statusStrip);
            Icon = (System.Drawing.Icon)resources.GetObject(Labels.IconResourceKey());
            Name = Labels.FormName();
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = Labels.FormText();
            ((System.ComponentModel.ISupportInitialize)commandManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewModelBindingSource).EndInit();
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            searchTreeMenu.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Both ApplyCommand and ApplyStarted route to HandleStartSearch. The clear button starts
        /// disabled until a search with non-empty text enables it.
        /// </summary>
        private void HandleAppModel()
        {
            clearResultsCommand.Click += new System.EventHandler(HandleClearResults);
            searchBox.ApplyCommand += new System.EventHandler(HandleStartSearch);
            searchBox.Canceled += new System.ComponentModel.CancelEventHandler(HandleCancelSearch);
            searchBox.ApplyStarted += new System.EventHandler(HandleStartSearch);
            clearResultsCommand.Enabled = false;
        }

        /// <summary>
        /// Resets the search box to Labels.DefaultText(). It does not run a search or change the
        /// clear button's enabled state.
        /// </summary>
        private void HandleClearResults(object sender, EventArgs e)
        {
            searchBox.Clear();
            searchBox.TextBoxText = Labels.DefaultText();
        }

        /// <summary>
        /// The clear button's state follows the text just searched: "abc" enables it, while an
        /// empty or null string disables it.
        /// </summary>
        private void HandleStartSearch(object sender, EventArgs e)
        {
            ViewModel.Search(searchBox.TextBoxText);
            clearResultsCommand.Enabled = !string.IsNullOrEmpty(searchBox.TextBoxText);
        }

        /// <summary>
        /// Setting Cancel to true suppresses the search box's cancel action, so the current text
        /// stays.
        /// </summary>
        private void HandleCancelSearch(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
        }

        private void HandleAppCompleted(object sender, CommandEventArgs e)
        {
        }

        private void HandleAppDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop);
            resultsTree.DropPosition.GetPositionObject();
        }

        /// <summary>
        /// Only file-drop data is accepted, with a Link effect. Any other format gets None, so the
        /// tree refuses the drop.
        /// </summary>
        private void HandleAppDragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
            {
                e.Effect = System.Windows.Forms.DragDropEffects.None;
                return;
            }
            e.Effect = System.Windows.Forms.DragDropEffects.Link;
        }

        /// <summary>
        /// Hides the base property. The getter uses "as", so it returns null when the base holds
        /// any other model type.
        /// </summary>
        public new MainWindowModel ViewModel
        {
            get { return base.ViewModel as MainWindowModel; }
            set { base.ViewModel = value; }
        }

        private System.ComponentModel.IContainer components;
        private RibbonOptionButton exitCommand;
        private RibbonButton openCommand;
        private RibbonButton selectionCommand;
        private RibbonButton selectAllCommand;
        private RibbonButton selectNoneCommand;
        private RibbonButton selectInvertCommand;
        private RibbonHelpButton helpCommand;
        private RibbonButton clearResultsCommand;
        private RibbonTextBox searchBox;
        private StatusStripEx statusStrip;
        private BindableStatusLabel statusLabel;
        private BindableProgressBar progressBar;
        private BindableStatusLabel durationLabel;
        private Ribbon ribbon;
        private RibbonTab homeTab;
        private RibbonGroup applicationGroup;
        private RibbonButton restoreButton;
        private RibbonButton restoreLastButton;
        private RibbonButton removeButton;
        private RibbonButton clearButton;
        private RibbonGroup commandsGroup;
        private RibbonButton propertiesButton;
        private RibbonMinimizeButton minimizeButton;
        private TreeViewAdv resultsTree;
        private TreeColumn nameColumn;
        private TreeColumn typeColumn;
        private TreeColumn sizeColumn;
        private CommandContextMenu searchTreeMenu;
        private System.Windows.Forms.ToolStripMenuItem restoreMenuItem;
        private System.Windows.Forms.ToolStripSeparator menuSeparator;
        private System.Windows.Forms.ToolStripMenuItem removeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolSeparator;
        private System.Windows.Forms.ToolStripMenuItem openMenuItem;
        private System.Windows.Forms.ToolStripMenuItem propertiesMenuItem;
        private NodeTextBox nameNodeControl;
        private NodeTextBox typeNodeControl;
        private NodeTextBox sizeNodeControl;
    }
}
