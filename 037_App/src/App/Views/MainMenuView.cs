/*
 * Builds the application's main menu strip as a user control bound to an AppViewModel.
 * InitializeComponent creates every menu and binds most items to view-model commands through the
 * command manager; it also ties the grid and ruler items to settings and the unit items to the
 * view model. The constructor hides the File and Help menus, completes the configurable-effect
 * item and attaches binders to the Effects and Tools menus. OnSetViewModel hands those binders
 * their lists and the workspace host, and OnLoad queues their LoadMenu calls for an idle pass.
 * Drop-down handlers refresh the Window menu's state and build the language list on first use.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Strings;
using GalroNix.Framework;
using GalroNix.Windows;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.Data;
using GalroNix.Windows.Forms.Views;
using GalroNix.Windows.Views;
using GalroNix.WePaint.PresentationCore;
using GalroNix.WePaint.Properties;
using cx;
using gy;
using kf;
using GalroNix.WePaint.Tools;

namespace App.Views
{
    /// <summary>
    /// Registers this view for AppViewModel with the RibbonMenu support type.
    /// </summary>
    [ViewSupport(typeof(AppViewModel), ViewSupportType.RibbonMenu)]
    internal class MainMenuView
        : ViewModelCommandView
    {
        private IContainer components;
        /// <summary>
        /// Holds the nine top-level menus; the constructor overrides its designer size with 370x22.
        /// </summary>
        internal WMenuStrip menuStrip;
        private WToolStripMenuItem imageCropMenuItem;
        private WToolStripMenuItem imageResizeMenuItem;
        private WToolStripMenuItem imageCanvasSizeMenuItem;
        private ToolStripSeparator imageSeparator1;
        private WToolStripMenuItem imageFlipHorizontalMenuItem;
        private WToolStripMenuItem imageFlipVerticalMenuItem;
        private ToolStripSeparator imageSeparator2;
        private WToolStripMenuItem imageRotate90CWMenuItem;
        private WToolStripMenuItem imageRotate90CCWMenuItem;
        private WToolStripMenuItem imageRotate180MenuItem;
        private ToolStripSeparator imageSeparator3;
        private WToolStripMenuItem imageFlattenMenuItem;
        private ToolStripMenuItem imageMenu;
        private ToolStripMenuItem editMenu;
        private WToolStripMenuItem editUndoMenuItem;
        private WToolStripMenuItem editRedoMenuItem;
        private ToolStripSeparator editSeparator1;
        private WToolStripMenuItem editCutMenuItem;
        private WToolStripMenuItem editCopyMenuItem;
        private WToolStripMenuItem editPasteMenuItem;
        private WToolStripMenuItem editPasteInToNewLayerMenuItem;
        private WToolStripMenuItem editPasteInToNewImageMenuItem;
        private ToolStripSeparator editSeparator2;
        private WToolStripMenuItem editEraseSelectionMenuItem;
        private WToolStripMenuItem editFillSelectionMenuItem;
        private WToolStripMenuItem editInvertSelectionMenuItem;
        private WToolStripMenuItem editSelectAllMenuItem;
        private WToolStripMenuItem editDeselectMenuItem;
        private ToolStripMenuItem windowMenu;
        private WToolStripMenuItem windowResetWindowLocationsMenuItem;
        private ToolStripSeparator windowSeparator1;
        private WToolStripMenuItem editTransparencySimulationMenuItem;
        private ToolStripSeparator windowSeparator2;
        private WToolStripMenuItem windowToolsMenuItem;
        private WToolStripMenuItem windowHistoryMenuItem;
        private WToolStripMenuItem windowLayersMenuItem;
        private WToolStripMenuItem windowColorsMenuItem;
        private ToolStripSeparator windowSeparator3;
        private WToolStripMenuItem windowMdiMenuItem;
        private WToolStripMenuItem windowNextMdiMenuItem;
        private WToolStripMenuItem windowPrevMdiMenuItem;
        private ToolStripMenuItem layersMenu;
        private WToolStripMenuItem layersAddNewLayerMenuItem;
        private WToolStripMenuItem layersDeleteLayerMenuItem;
        private WToolStripMenuItem layersDuplicateLayerMenuItem;
        private WToolStripMenuItem layersMergeLayerDownMenuItem;
        private WToolStripMenuItem layersImportFromFileMenuItem;
        private ToolStripSeparator layersSeparator1;
        private WToolStripMenuItem layersFlipHorizontalMenuItem;
        private WToolStripMenuItem layersFlipVerticalMenuItem;
        private WToolStripMenuItem configurableEffectMenuItem;
        private ToolStripSeparator layersSeparator2;
        private WToolStripMenuItem layersLayerPropertiesMenuItem;
        private ToolStripMenuItem fileMenu;
        private ToolStripMenuItem viewMenu;
        private ToolStripMenuItem effectsMenu;
        private ToolStripMenuItem toolsMenu;
        private ToolStripMenuItem helpMenu;
        private WToolStripMenuItem viewZoomInMenuItem;
        private WToolStripMenuItem viewZoomOutMenuItem;
        private WToolStripMenuItem viewZoomToWindowMenuItem;
        private WToolStripMenuItem viewZoomToSelectionMenuItem;
        private WToolStripMenuItem viewActualSizeMenuItem;
        private ToolStripSeparator viewSeparator1;
        private WToolStripMenuItem viewGridMenuItem;
        private WToolStripMenuItem viewRulersMenuItem;
        private ToolStripSeparator viewSeparator2;
        /// <summary>
        /// Unlike the inches and centimeters items, this group item is data-bound to the view
        /// model's measurement-unit property. All three items carry their MeasurementUnit in Tag.
        /// </summary>
        private WToolStripGroupMenuItem viewPixelsMenuItem;
        private WToolStripMenuItem viewInchesMenuItem;
        private WToolStripMenuItem viewCentimetersMenuItem;
        private WToolStripMenuItem helpHelpTopicsMenuItem;
        private ToolStripSeparator helpSeparator1;
        private WToolStripMenuItem helpWebsiteMenuItem;
        private WToolStripMenuItem helpSearchMenuItem;
        private WToolStripMenuItem helpDonateMenuItem;
        private WToolStripMenuItem helpForumMenuItem;
        private WToolStripMenuItem helpTutorialsMenuItem;
        private WToolStripMenuItem helpPluginsMenuItem;
        private WToolStripMenuItem helpSendFeedbackMenuItem;
        private ToolStripSeparator helpSeparator2;
        private WToolStripMenuItem helpLanguageMenuItem;
        /// <summary>
        /// Placeholder child that gives the Language item a drop-down; the first opening clears it
        /// and fills in the real entries.
        /// </summary>
        private WToolStripMenuItem helpLanguageSentinelMenuItem;
        private WToolStripMenuItem helpCheckForUpdatesMenuItem;
        private ToolStripSeparator helpSeparator3;
        private WToolStripMenuItem helpAboutMenuItem;
        private CommandMenuItem fileNewMenuItem;
        private CommandMenuItem fileOpenMenuItem;
        private CommandMenuItem fileOpenRecentMenuItem;
        /// <summary>
        /// Placeholder and only child of the Open Recent submenu as built here.
        /// </summary>
        private CommandMenuItem fileOpenRecentSentinelMenuItem;
        private CommandMenuItem fileAcquireMenuItem;
        private CommandMenuItem fileAcquireFromScannerOrCameraMenuItem;
        private CommandMenuItem fileCloseMenuItem;
        private ToolStripSeparator fileSeparator1;
        private CommandMenuItem fileSaveMenuItem;
        private CommandMenuItem fileSaveAsMenuItem;
        private ToolStripSeparator fileSeparator2;
        private CommandMenuItem filePrintMenuItem;
        private ToolStripSeparator fileSeparator3;
        private CommandMenuItem fileViewPluginLoadErrorsMenuItem;
        private ToolStripSeparator fileSeparator4;
        private CommandMenuItem fileExitMenuItem;
        /// <summary>
        /// Targets effectsMenu; gets RecentlyUsedList and the workspace host in OnSetViewModel and
        /// loads in RunDeferredLoads.
        /// </summary>
        internal EffectsMenuBinder effectsMenuBinder;
        /// <summary>
        /// Targets toolsMenu; gets EffectHistoryList and the workspace host in OnSetViewModel and
        /// loads in RunDeferredLoads.
        /// </summary>
        internal ToolsMenuBinder toolsMenuBinder;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every item before any AddRange so the arrays hold live instances. It brackets
        /// the setup with BeginInit/EndInit and Suspend/ResumeLayout to batch initialization and
        /// layout. The binding source's DataSource is the AppViewModel type, so each command
        /// binding names a property resolved on whatever view model arrives later. Grid and ruler
        /// items start from Settings.Default and bind back with OnPropertyChanged. Submenu parents
        /// and the unit items have no command binding.
        /// </summary>
        private void InitializeComponent()
        {
            this.fileNewMenuItem = new CommandMenuItem();
            this.fileOpenMenuItem = new CommandMenuItem();
            this.fileOpenRecentMenuItem = new CommandMenuItem();
            this.fileOpenRecentSentinelMenuItem = new CommandMenuItem();
            this.fileAcquireMenuItem = new CommandMenuItem();
            this.fileAcquireFromScannerOrCameraMenuItem = new CommandMenuItem();
            this.fileCloseMenuItem = new CommandMenuItem();
            this.fileSeparator1 = new ToolStripSeparator();
            this.fileSaveMenuItem = new CommandMenuItem();
            this.fileSaveAsMenuItem = new CommandMenuItem();
            this.fileSeparator2 = new ToolStripSeparator();
            this.filePrintMenuItem = new CommandMenuItem();
            this.fileSeparator3 = new ToolStripSeparator();
            this.fileViewPluginLoadErrorsMenuItem = new CommandMenuItem();
            this.fileSeparator4 = new ToolStripSeparator();
            this.fileExitMenuItem = new CommandMenuItem();
            this.helpHelpTopicsMenuItem = new WToolStripMenuItem();
            this.helpSeparator1 = new ToolStripSeparator();
            this.helpWebsiteMenuItem = new WToolStripMenuItem();
            this.helpSearchMenuItem = new WToolStripMenuItem();
            this.helpDonateMenuItem = new WToolStripMenuItem();
            this.helpForumMenuItem = new WToolStripMenuItem();
            this.helpTutorialsMenuItem = new WToolStripMenuItem();
            this.helpPluginsMenuItem = new WToolStripMenuItem();
            this.helpSendFeedbackMenuItem = new WToolStripMenuItem();
            this.helpSeparator2 = new ToolStripSeparator();
            this.helpLanguageMenuItem = new WToolStripMenuItem();
            this.helpLanguageSentinelMenuItem = new WToolStripMenuItem();
            this.helpCheckForUpdatesMenuItem = new WToolStripMenuItem();
            this.helpSeparator3 = new ToolStripSeparator();
            this.helpAboutMenuItem = new WToolStripMenuItem();
            this.viewZoomInMenuItem = new WToolStripMenuItem();
            this.viewZoomOutMenuItem = new WToolStripMenuItem();
            this.viewZoomToWindowMenuItem = new WToolStripMenuItem();
            this.viewZoomToSelectionMenuItem = new WToolStripMenuItem();
            this.viewActualSizeMenuItem = new WToolStripMenuItem();
            this.viewSeparator1 = new ToolStripSeparator();
            this.viewGridMenuItem = new WToolStripMenuItem();
            this.viewRulersMenuItem = new WToolStripMenuItem();
            this.viewSeparator2 = new ToolStripSeparator();
            this.viewPixelsMenuItem = new WToolStripGroupMenuItem();
            this.viewInchesMenuItem = new WToolStripMenuItem();
            this.viewCentimetersMenuItem = new WToolStripMenuItem();
            this.layersAddNewLayerMenuItem = new WToolStripMenuItem();
            this.layersDeleteLayerMenuItem = new WToolStripMenuItem();
            this.layersDuplicateLayerMenuItem = new WToolStripMenuItem();
            this.layersMergeLayerDownMenuItem = new WToolStripMenuItem();
            this.layersImportFromFileMenuItem = new WToolStripMenuItem();
            this.layersSeparator1 = new ToolStripSeparator();
            this.layersFlipHorizontalMenuItem = new WToolStripMenuItem();
            this.layersFlipVerticalMenuItem = new WToolStripMenuItem();
            this.configurableEffectMenuItem = new WToolStripMenuItem();
            this.layersSeparator2 = new ToolStripSeparator();
            this.layersLayerPropertiesMenuItem = new WToolStripMenuItem();
            this.windowResetWindowLocationsMenuItem = new WToolStripMenuItem();
            this.windowSeparator1 = new ToolStripSeparator();
            this.editTransparencySimulationMenuItem = new WToolStripMenuItem();
            this.windowSeparator2 = new ToolStripSeparator();
            this.windowToolsMenuItem = new WToolStripMenuItem();
            this.windowHistoryMenuItem = new WToolStripMenuItem();
            this.windowLayersMenuItem = new WToolStripMenuItem();
            this.windowColorsMenuItem = new WToolStripMenuItem();
            this.windowSeparator3 = new ToolStripSeparator();
            this.windowMdiMenuItem = new WToolStripMenuItem();
            this.windowNextMdiMenuItem = new WToolStripMenuItem();
            this.windowPrevMdiMenuItem = new WToolStripMenuItem();
            this.editUndoMenuItem = new WToolStripMenuItem();
            this.editRedoMenuItem = new WToolStripMenuItem();
            this.editSeparator1 = new ToolStripSeparator();
            this.editCutMenuItem = new WToolStripMenuItem();
            this.editCopyMenuItem = new WToolStripMenuItem();
            this.editPasteMenuItem = new WToolStripMenuItem();
            this.editPasteInToNewLayerMenuItem = new WToolStripMenuItem();
            this.editPasteInToNewImageMenuItem = new WToolStripMenuItem();
            this.editSeparator2 = new ToolStripSeparator();
            this.editEraseSelectionMenuItem = new WToolStripMenuItem();
            this.editFillSelectionMenuItem = new WToolStripMenuItem();
            this.editInvertSelectionMenuItem = new WToolStripMenuItem();
            this.editSelectAllMenuItem = new WToolStripMenuItem();
            this.editDeselectMenuItem = new WToolStripMenuItem();
            this.menuStrip = new WMenuStrip();
            this.fileMenu = new ToolStripMenuItem();
            this.editMenu = new ToolStripMenuItem();
            this.viewMenu = new ToolStripMenuItem();
            this.imageMenu = new ToolStripMenuItem();
            this.imageCropMenuItem = new WToolStripMenuItem();
            this.imageResizeMenuItem = new WToolStripMenuItem();
            this.imageCanvasSizeMenuItem = new WToolStripMenuItem();
            this.imageSeparator1 = new ToolStripSeparator();
            this.imageFlipHorizontalMenuItem = new WToolStripMenuItem();
            this.imageFlipVerticalMenuItem = new WToolStripMenuItem();
            this.imageSeparator2 = new ToolStripSeparator();
            this.imageRotate90CWMenuItem = new WToolStripMenuItem();
            this.imageRotate90CCWMenuItem = new WToolStripMenuItem();
            this.imageRotate180MenuItem = new WToolStripMenuItem();
            this.imageSeparator3 = new ToolStripSeparator();
            this.imageFlattenMenuItem = new WToolStripMenuItem();
            this.layersMenu = new ToolStripMenuItem();
            this.effectsMenu = new ToolStripMenuItem();
            this.toolsMenu = new ToolStripMenuItem();
            this.windowMenu = new ToolStripMenuItem();
            this.helpMenu = new ToolStripMenuItem();
            ((ISupportInitialize)this.commandManager).BeginInit();
            ((ISupportInitialize)this.viewModelBindingSource).BeginInit();
            ((ISupportInitialize)this.viewPixelsMenuItem).BeginInit();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();

            this.viewModelBindingSource.DataSource = typeof(AppViewModel);

            this.fileNewMenuItem.Command = null;
            this.commandManager.SetCommandBinding(this.fileNewMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.FileNewCommand()));
            this.fileNewMenuItem.Image = Resources.MenuFileNewIcon;
            this.fileNewMenuItem.Name = StringTable.FileNewName();
            this.fileNewMenuItem.SetShortcutKeys(Keys.Control | Keys.N);
            this.fileNewMenuItem.Size = new Size(224, 22);
            this.fileNewMenuItem.Text = StringTable.FileNewText();

            this.fileOpenMenuItem.Command = null;
            this.commandManager.SetCommandBinding(this.fileOpenMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.FileOpenCommand()));
            this.fileOpenMenuItem.Image = Resources.MenuFileOpenIcon;
            this.fileOpenMenuItem.Name = StringTable.FileOpenName();
            this.fileOpenMenuItem.SetShortcutKeys(Keys.Control | Keys.O);
            this.fileOpenMenuItem.Size = new Size(224, 22);
            this.fileOpenMenuItem.Text = StringTable.FileOpenText();

            this.fileOpenRecentMenuItem.Command = null;
            this.fileOpenRecentMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.fileOpenRecentSentinelMenuItem });
            this.fileOpenRecentMenuItem.Name = StringTable.FileOpenRecentName();
            this.fileOpenRecentMenuItem.Size = new Size(224, 22);
            this.fileOpenRecentMenuItem.Text = StringTable.FileOpenRecentText();
            this.fileOpenRecentMenuItem.DropDownOpening += new EventHandler(this.fileOpenRecentMenuItem_DropDownOpening);

            this.fileOpenRecentSentinelMenuItem.Command = null;
            this.fileOpenRecentSentinelMenuItem.Name = StringTable.FileOpenRecentSentinelName();
            this.fileOpenRecentSentinelMenuItem.Size = new Size(120, 22);
            this.fileOpenRecentSentinelMenuItem.Text = StringTable.SentinelText();

            this.fileAcquireMenuItem.Command = null;
            this.fileAcquireMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.fileAcquireFromScannerOrCameraMenuItem });
            this.fileAcquireMenuItem.Name = StringTable.FileAcquireName();
            this.fileAcquireMenuItem.Size = new Size(224, 22);
            this.fileAcquireMenuItem.Text = StringTable.FileAcquireText();
            this.fileAcquireMenuItem.DropDownOpening += new EventHandler(this.fileAcquireMenuItem_DropDownOpening);

            this.fileAcquireFromScannerOrCameraMenuItem.Command = null;
            this.commandManager.SetCommandBinding(this.fileAcquireFromScannerOrCameraMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.FileAcquireFromScannerOrCameraCommand()));
            this.fileAcquireFromScannerOrCameraMenuItem.Image = Resources.MenuFileAcquireFromScannerOrCameraIcon;
            this.fileAcquireFromScannerOrCameraMenuItem.Name = StringTable.FileAcquireFromScannerOrCameraName();
            this.fileAcquireFromScannerOrCameraMenuItem.Size = new Size(231, 22);
            this.fileAcquireFromScannerOrCameraMenuItem.Text = StringTable.FileAcquireFromScannerOrCameraText();

            this.fileCloseMenuItem.Command = null;
            this.commandManager.SetCommandBinding(this.fileCloseMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.FileCloseCommand()));
            this.fileCloseMenuItem.Image = Resources.MenuFileCloseIcon;
            this.fileCloseMenuItem.Name = StringTable.FileCloseName();
            this.fileCloseMenuItem.SetShortcutKeys(Keys.Control | Keys.W);
            this.fileCloseMenuItem.Size = new Size(224, 22);
            this.fileCloseMenuItem.Text = StringTable.FileCloseText();

            this.fileSeparator1.Name = StringTable.FileSeparator1Name();
            this.fileSeparator1.Size = new Size(221, 6);

            this.fileSaveMenuItem.Command = null;
            this.commandManager.SetCommandBinding(this.fileSaveMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.GetString229()));
            this.fileSaveMenuItem.Image = Resources.MenuFileSaveIcon;
            this.fileSaveMenuItem.Name = StringTable.FileSaveName();
            this.fileSaveMenuItem.SetShortcutKeys(Keys.Control | Keys.S);
            this.fileSaveMenuItem.Size = new Size(224, 22);
            this.fileSaveMenuItem.Text = StringTable.FileSaveText();

            this.fileSaveAsMenuItem.Command = null;
            this.commandManager.SetCommandBinding(this.fileSaveAsMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.FileSaveAsCommand()));
            this.fileSaveAsMenuItem.Image = Resources.MenuFileSaveAsIcon;
            this.fileSaveAsMenuItem.Name = StringTable.FileSaveAsName();
            this.fileSaveAsMenuItem.SetShortcutKeys(Keys.Control | Keys.Shift | Keys.S);
            this.fileSaveAsMenuItem.Size = new Size(224, 22);
            this.fileSaveAsMenuItem.Text = StringTable.FileSaveAsText();

            this.fileSeparator2.Name = StringTable.FileSeparator2Name();
            this.fileSeparator2.Size = new Size(221, 6);

            this.filePrintMenuItem.Command = null;
            this.commandManager.SetCommandBinding(this.filePrintMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.FilePrintCommand()));
            this.filePrintMenuItem.Image = Resources.MenuFilePrintIcon;
            this.filePrintMenuItem.Name = StringTable.FilePrintName();
            this.filePrintMenuItem.SetShortcutKeys(Keys.Control | Keys.P);
            this.filePrintMenuItem.Size = new Size(224, 22);
            this.filePrintMenuItem.Text = StringTable.FilePrintText();

            this.fileSeparator3.Name = StringTable.FileSeparator3Name();
            this.fileSeparator3.Size = new Size(221, 6);

            this.fileViewPluginLoadErrorsMenuItem.Command = null;
            this.commandManager.SetCommandBinding(this.fileViewPluginLoadErrorsMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.FileViewPluginLoadErrorsCommand()));
            this.fileViewPluginLoadErrorsMenuItem.Image = Resources.MenuFileViewPluginLoadErrorsIcon;
            this.fileViewPluginLoadErrorsMenuItem.Name = StringTable.FileViewPluginLoadErrorsName();
            this.fileViewPluginLoadErrorsMenuItem.Size = new Size(224, 22);
            this.fileViewPluginLoadErrorsMenuItem.Text = StringTable.FileViewPluginLoadErrorsText();

            this.fileSeparator4.Name = StringTable.FileSeparator4Name();
            this.fileSeparator4.Size = new Size(221, 6);

            this.fileExitMenuItem.Command = null;
            this.commandManager.SetCommandBinding(this.fileExitMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.FileExitCommand()));
            this.fileExitMenuItem.Name = StringTable.FileExitName();
            this.fileExitMenuItem.Size = new Size(224, 22);
            this.fileExitMenuItem.Text = StringTable.FileExitText();

            this.commandManager.SetCommandBinding(this.helpHelpTopicsMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.HelpHelpTopicsCommand()));
            this.helpHelpTopicsMenuItem.Image = Resources.MenuHelpHelpTopicsIcon;
            this.helpHelpTopicsMenuItem.Name = StringTable.HelpHelpTopicsName();
            this.helpHelpTopicsMenuItem.ShortcutKeys = Keys.F1;
            this.helpHelpTopicsMenuItem.Size = new Size(257, 22);
            this.helpHelpTopicsMenuItem.Text = StringTable.HelpHelpTopicsText();

            this.helpSeparator1.Name = StringTable.HelpSeparator1Name();
            this.helpSeparator1.Size = new Size(254, 6);

            this.commandManager.SetCommandBinding(this.helpWebsiteMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.HelpWebsiteCommand()));
            this.helpWebsiteMenuItem.Image = Resources.MenuHelpPdnWebsiteIcon;
            this.helpWebsiteMenuItem.Name = StringTable.HelpWebsiteName();
            this.helpWebsiteMenuItem.Size = new Size(257, 22);
            this.helpWebsiteMenuItem.Text = StringTable.HelpWebsiteText();

            this.commandManager.SetCommandBinding(this.helpSearchMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.HelpSearchCommand()));
            this.helpSearchMenuItem.Image = Resources.MenuHelpPdnSearchIcon;
            this.helpSearchMenuItem.Name = StringTable.HelpSearchName();
            this.helpSearchMenuItem.ShortcutKeys = Keys.Control | Keys.E;
            this.helpSearchMenuItem.Size = new Size(257, 22);
            this.helpSearchMenuItem.Text = StringTable.HelpSearchText();

            this.commandManager.SetCommandBinding(this.helpDonateMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.HelpDonateCommand()));
            this.helpDonateMenuItem.Font = new Font(StringTable.HelpDonateFontName(), 9F, FontStyle.Italic);
            this.helpDonateMenuItem.Image = Resources.MenuHelpDonateIcon;
            this.helpDonateMenuItem.Name = StringTable.HelpDonateName();
            this.helpDonateMenuItem.Size = new Size(257, 22);
            this.helpDonateMenuItem.Text = StringTable.HelpDonateText();

            this.commandManager.SetCommandBinding(this.helpForumMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.HelpForumCommand()));
            this.helpForumMenuItem.Image = Resources.MenuHelpForumIcon;
            this.helpForumMenuItem.Name = StringTable.HelpForumName();
            this.helpForumMenuItem.Size = new Size(257, 22);
            this.helpForumMenuItem.Text = StringTable.HelpForumText();

            this.commandManager.SetCommandBinding(this.helpTutorialsMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.HelpTutorialsCommand()));
            this.helpTutorialsMenuItem.Image = Resources.MenuHelpTutorialsIcon;
            this.helpTutorialsMenuItem.Name = StringTable.HelpTutorialsName();
            this.helpTutorialsMenuItem.Size = new Size(257, 22);
            this.helpTutorialsMenuItem.Text = StringTable.HelpTutorialsText();

            this.commandManager.SetCommandBinding(this.helpPluginsMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.HelpPluginsCommand()));
            this.helpPluginsMenuItem.Image = Resources.MenuHelpPluginsIcon;
            this.helpPluginsMenuItem.Name = StringTable.HelpPluginsName();
            this.helpPluginsMenuItem.Size = new Size(257, 22);
            this.helpPluginsMenuItem.Text = StringTable.HelpPluginsText();

            this.commandManager.SetCommandBinding(this.helpSendFeedbackMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.HelpSendFeedbackCommand()));
            this.helpSendFeedbackMenuItem.Image = Resources.MenuHelpSendFeedbackIcon;
            this.helpSendFeedbackMenuItem.Name = StringTable.HelpSendFeedbackName();
            this.helpSendFeedbackMenuItem.Size = new Size(257, 22);
            this.helpSendFeedbackMenuItem.Text = StringTable.HelpSendFeedbackText();

            this.helpSeparator2.Name = StringTable.HelpSeparator2Name();
            this.helpSeparator2.Size = new Size(254, 6);

            this.helpLanguageMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.helpLanguageSentinelMenuItem });
            this.helpLanguageMenuItem.Image = Resources.MenuHelpLanguageIcon;
            this.helpLanguageMenuItem.Name = StringTable.HelpLanguageName();
            this.helpLanguageMenuItem.Size = new Size(257, 22);
            this.helpLanguageMenuItem.Text = StringTable.HelpLanguageText();
            this.helpLanguageMenuItem.DropDownOpening += new EventHandler(this.helpLanguageMenuItem_DropDownOpening);

            this.helpLanguageSentinelMenuItem.Name = StringTable.HelpLanguageSentinelName();
            this.helpLanguageSentinelMenuItem.Size = new Size(128, 22);
            this.helpLanguageSentinelMenuItem.Text = StringTable.HelpLanguageSentinelText();

            this.commandManager.SetCommandBinding(this.helpCheckForUpdatesMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.HelpCheckForUpdatesCommand()));
            this.helpCheckForUpdatesMenuItem.Image = Resources.MenuHelpCheckForUpdatesIcon;
            this.helpCheckForUpdatesMenuItem.Name = StringTable.HelpCheckForUpdatesName();
            this.helpCheckForUpdatesMenuItem.Size = new Size(257, 22);
            this.helpCheckForUpdatesMenuItem.Text = StringTable.HelpCheckForUpdatesText();

            this.helpSeparator3.Name = StringTable.HelpSeparator3Name();
            this.helpSeparator3.Size = new Size(254, 6);

            this.commandManager.SetCommandBinding(this.helpAboutMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.HelpAboutCommand()));
            this.helpAboutMenuItem.Image = Resources.MenuHelpAboutIcon;
            this.helpAboutMenuItem.Name = StringTable.HelpAboutName();
            this.helpAboutMenuItem.Size = new Size(257, 22);
            this.helpAboutMenuItem.Text = StringTable.HelpAboutText();

            this.commandManager.SetCommandBinding(this.viewZoomInMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.ViewZoomInCommand()));
            this.viewZoomInMenuItem.Image = Resources.MenuViewZoomInIcon;
            this.viewZoomInMenuItem.Name = StringTable.ViewZoomInName();
            this.viewZoomInMenuItem.ShortcutKeyDisplayString = StringTable.ViewZoomInShortcutDisplay();
            this.viewZoomInMenuItem.ShortcutKeys = Keys.Control | Keys.Add;
            this.viewZoomInMenuItem.Size = new Size(261, 22);
            this.viewZoomInMenuItem.Text = StringTable.ViewZoomInText();

            this.commandManager.SetCommandBinding(this.viewZoomOutMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.ViewZoomOutCommand()));
            this.viewZoomOutMenuItem.Image = Resources.MenuViewZoomOutIcon;
            this.viewZoomOutMenuItem.Name = StringTable.ViewZoomOutName();
            this.viewZoomOutMenuItem.ShortcutKeyDisplayString = StringTable.ViewZoomOutShortcutDisplay();
            this.viewZoomOutMenuItem.ShortcutKeys = Keys.Control | Keys.Subtract;
            this.viewZoomOutMenuItem.Size = new Size(261, 22);
            this.viewZoomOutMenuItem.Text = StringTable.ViewZoomOutText();

            this.commandManager.SetCommandBinding(this.viewZoomToWindowMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.ViewZoomToWindowCommand()));
            this.viewZoomToWindowMenuItem.Image = Resources.MenuViewZoomToWindowIcon;
            this.viewZoomToWindowMenuItem.Name = StringTable.ViewZoomToWindowName();
            this.viewZoomToWindowMenuItem.ShortcutKeys = Keys.Control | Keys.B;
            this.viewZoomToWindowMenuItem.Size = new Size(261, 22);
            this.viewZoomToWindowMenuItem.Text = StringTable.ViewZoomToWindowText();

            this.commandManager.SetCommandBinding(this.viewZoomToSelectionMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.ViewZoomToSelectionCommand()));
            this.viewZoomToSelectionMenuItem.Image = Resources.MenuViewZoomToSelectionIcon;
            this.viewZoomToSelectionMenuItem.Name = StringTable.ViewZoomToSelectionName();
            this.viewZoomToSelectionMenuItem.ShortcutKeys = Keys.Control | Keys.Shift | Keys.B;
            this.viewZoomToSelectionMenuItem.Size = new Size(261, 22);
            this.viewZoomToSelectionMenuItem.Text = StringTable.ViewZoomToSelectionText();

            this.commandManager.SetCommandBinding(this.viewActualSizeMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.ViewActualSizeCommand()));
            this.viewActualSizeMenuItem.Image = Resources.MenuViewActualSizeIcon;
            this.viewActualSizeMenuItem.Name = StringTable.ViewActualSizeName();
            this.viewActualSizeMenuItem.ShortcutKeys = Keys.Control | Keys.Shift | Keys.A;
            this.viewActualSizeMenuItem.Size = new Size(261, 22);
            this.viewActualSizeMenuItem.Text = StringTable.ViewActualSizeText();

            this.viewSeparator1.Name = StringTable.ViewSeparator1Name();
            this.viewSeparator1.Size = new Size(258, 6);

            this.viewGridMenuItem.Checked = Settings.Default.IsGridEnabled;
            this.viewGridMenuItem.CheckOnClick = true;
            this.viewGridMenuItem.DataBindings.Add(new ObjectPropertyBinding(StringTable.CheckedPropertyName(), Settings.Default, StringTable.GridSettingName(), true, DataSourceUpdateMode.OnPropertyChanged));
            this.viewGridMenuItem.Image = Resources.MenuViewGridIcon;
            this.viewGridMenuItem.Name = StringTable.ViewGridName();
            this.viewGridMenuItem.Size = new Size(261, 22);
            this.viewGridMenuItem.Text = StringTable.ViewGridText();

            this.viewRulersMenuItem.Checked = Settings.Default.IsRulerEnabled;
            this.viewRulersMenuItem.CheckOnClick = true;
            this.viewRulersMenuItem.DataBindings.Add(new ObjectPropertyBinding(StringTable.CheckedPropertyName(), Settings.Default, StringTable.RulersSettingName(), true, DataSourceUpdateMode.OnPropertyChanged));
            this.viewRulersMenuItem.Image = Resources.MenuViewRulersIcon;
            this.viewRulersMenuItem.Name = StringTable.ViewRulersName();
            this.viewRulersMenuItem.Size = new Size(261, 22);
            this.viewRulersMenuItem.Text = StringTable.ViewRulersText();

            this.viewSeparator2.Name = StringTable.ViewSeparator2Name();
            this.viewSeparator2.Size = new Size(258, 6);

            this.viewPixelsMenuItem.CheckOnClick = true;
            this.viewPixelsMenuItem.DataBindings.Add(new ObjectPropertyBinding(StringTable.GroupValuePropertyName(), this.viewModelBindingSource, StringTable.MeasurementUnitPropertyName(), true, DataSourceUpdateMode.OnPropertyChanged));
            this.viewPixelsMenuItem.Name = StringTable.ViewPixelsName();
            this.viewPixelsMenuItem.Size = new Size(261, 22);
            this.viewPixelsMenuItem.Tag = MeasurementUnit.Pixel;
            this.viewPixelsMenuItem.Text = StringTable.ViewPixelsText();

            this.viewInchesMenuItem.CheckOnClick = true;
            this.viewInchesMenuItem.Image = Resources.AddNoiseEffect;
            this.viewInchesMenuItem.Name = StringTable.ViewInchesName();
            this.viewInchesMenuItem.Size = new Size(261, 22);
            this.viewInchesMenuItem.Tag = MeasurementUnit.Inch;
            this.viewInchesMenuItem.Text = StringTable.ViewInchesText();

            this.viewCentimetersMenuItem.CheckOnClick = true;
            this.viewCentimetersMenuItem.Name = StringTable.ViewCentimetersName();
            this.viewCentimetersMenuItem.Size = new Size(261, 22);
            this.viewCentimetersMenuItem.Tag = MeasurementUnit.Centimeter;
            this.viewCentimetersMenuItem.Text = StringTable.ViewCentimetersText();

            this.commandManager.SetCommandBinding(this.layersAddNewLayerMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.LayersAddNewLayerCommand()));
            this.layersAddNewLayerMenuItem.Image = Resources.MenuLayersAddNewLayerIcon;
            this.layersAddNewLayerMenuItem.Name = StringTable.LayersAddNewLayerName();
            this.layersAddNewLayerMenuItem.ShortcutKeys = Keys.Control | Keys.Shift | Keys.N;
            this.layersAddNewLayerMenuItem.Size = new Size(246, 22);
            this.layersAddNewLayerMenuItem.Text = StringTable.LayersAddNewLayerText();

            this.commandManager.SetCommandBinding(this.layersDeleteLayerMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.LayersDeleteLayerCommand()));
            this.layersDeleteLayerMenuItem.Image = Resources.MenuLayersDeleteLayerIcon;
            this.layersDeleteLayerMenuItem.Name = StringTable.LayersDeleteLayerName();
            this.layersDeleteLayerMenuItem.ShortcutKeys = Keys.Control | Keys.Shift | Keys.Delete;
            this.layersDeleteLayerMenuItem.Size = new Size(246, 22);
            this.layersDeleteLayerMenuItem.Text = StringTable.LayersDeleteLayerText();

            this.commandManager.SetCommandBinding(this.layersDuplicateLayerMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.LayersDuplicateLayerCommand()));
            this.layersDuplicateLayerMenuItem.Image = Resources.MenuLayersDuplicateLayerIcon;
            this.layersDuplicateLayerMenuItem.Name = StringTable.LayersDuplicateLayerName();
            this.layersDuplicateLayerMenuItem.ShortcutKeys = Keys.Control | Keys.Shift | Keys.D;
            this.layersDuplicateLayerMenuItem.Size = new Size(246, 22);
            this.layersDuplicateLayerMenuItem.Text = StringTable.LayersDuplicateLayerText();

            this.commandManager.SetCommandBinding(this.layersMergeLayerDownMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.LayersMergeLayerDownCommand()));
            this.layersMergeLayerDownMenuItem.Image = Resources.MenuLayersMergeLayerDownIcon;
            this.layersMergeLayerDownMenuItem.Name = StringTable.LayersMergeLayerDownName();
            this.layersMergeLayerDownMenuItem.ShortcutKeys = Keys.Control | Keys.M;
            this.layersMergeLayerDownMenuItem.Size = new Size(246, 22);
            this.layersMergeLayerDownMenuItem.Text = StringTable.LayersMergeLayerDownText();

            this.commandManager.SetCommandBinding(this.layersImportFromFileMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.LayersImportFromFileCommand()));
            this.layersImportFromFileMenuItem.Image = Resources.MenuLayersImportFromFileIcon;
            this.layersImportFromFileMenuItem.Name = StringTable.LayersImportFromFileName();
            this.layersImportFromFileMenuItem.Size = new Size(246, 22);
            this.layersImportFromFileMenuItem.Text = StringTable.LayersImportFromFileText();

            this.layersSeparator1.Name = StringTable.LayersSeparator1Name();
            this.layersSeparator1.Size = new Size(243, 6);

            this.commandManager.SetCommandBinding(this.layersFlipHorizontalMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.LayersFlipHorizontalCommand()));
            this.layersFlipHorizontalMenuItem.Image = Resources.MenuLayersFlipHorizontalIcon;
            this.layersFlipHorizontalMenuItem.Name = StringTable.LayersFlipHorizontalName();
            this.layersFlipHorizontalMenuItem.Size = new Size(246, 22);
            this.layersFlipHorizontalMenuItem.Text = StringTable.FlipHorizontalText();

            this.commandManager.SetCommandBinding(this.layersFlipVerticalMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.LayersFlipVerticalCommand()));
            this.layersFlipVerticalMenuItem.Image = Resources.MenuLayersFlipVerticalIcon;
            this.layersFlipVerticalMenuItem.Name = StringTable.LayersFlipVerticalName();
            this.layersFlipVerticalMenuItem.Size = new Size(246, 22);
            this.layersFlipVerticalMenuItem.Text = StringTable.FlipVerticalText();

            this.commandManager.SetCommandBinding(this.configurableEffectMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.ConfigurableEffectCommand()));
            this.configurableEffectMenuItem.Name = StringTable.ConfigurableEffectName();
            this.configurableEffectMenuItem.Size = new Size(246, 22);

            this.layersSeparator2.Name = StringTable.LayersSeparator2Name();
            this.layersSeparator2.Size = new Size(243, 6);

            this.commandManager.SetCommandBinding(this.layersLayerPropertiesMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.LayersLayerPropertiesCommand()));
            this.layersLayerPropertiesMenuItem.Image = Resources.MenuLayersLayerPropertiesIcon;
            this.layersLayerPropertiesMenuItem.Name = StringTable.LayersLayerPropertiesName();
            this.layersLayerPropertiesMenuItem.ShortcutKeys = Keys.F4;
            this.layersLayerPropertiesMenuItem.Size = new Size(246, 22);
            this.layersLayerPropertiesMenuItem.Text = StringTable.LayersLayerPropertiesText();

            this.commandManager.SetCommandBinding(this.windowResetWindowLocationsMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.WindowResetWindowLocationsCommand()));
            this.windowResetWindowLocationsMenuItem.Image = Resources.MenuWindowResetWindowLocationsIcon;
            this.windowResetWindowLocationsMenuItem.Name = StringTable.WindowResetWindowLocationsName();
            this.windowResetWindowLocationsMenuItem.Size = new Size(244, 22);
            this.windowResetWindowLocationsMenuItem.Text = StringTable.WindowResetWindowLocationsText();

            this.windowSeparator1.Name = StringTable.WindowSeparator1Name();
            this.windowSeparator1.Size = new Size(241, 6);

            this.commandManager.SetCommandBinding(this.editTransparencySimulationMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.TransparencySimulationCommand()));
            this.editTransparencySimulationMenuItem.Name = StringTable.TransparencySimulationName();
            this.editTransparencySimulationMenuItem.Size = new Size(244, 22);
            this.editTransparencySimulationMenuItem.Text = StringTable.TransparencySimulationText();

            this.windowSeparator2.Name = StringTable.WindowSeparator2Name();
            this.windowSeparator2.Size = new Size(241, 6);

            this.commandManager.SetCommandBinding(this.windowToolsMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.WindowToolsCommand()));
            this.windowToolsMenuItem.Image = Resources.MenuWindowToolsIcon;
            this.windowToolsMenuItem.Name = StringTable.WindowToolsName();
            this.windowToolsMenuItem.ShortcutKeys = Keys.F5;
            this.windowToolsMenuItem.Size = new Size(244, 22);
            this.windowToolsMenuItem.Text = StringTable.WindowToolsText();

            this.commandManager.SetCommandBinding(this.windowHistoryMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.WindowHistoryCommand()));
            this.windowHistoryMenuItem.Image = Resources.MenuWindowHistoryIcon;
            this.windowHistoryMenuItem.Name = StringTable.WindowHistoryName();
            this.windowHistoryMenuItem.ShortcutKeys = Keys.F6;
            this.windowHistoryMenuItem.Size = new Size(244, 22);
            this.windowHistoryMenuItem.Text = StringTable.WindowHistoryText();

            this.commandManager.SetCommandBinding(this.windowLayersMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.WindowLayersCommand()));
            this.windowLayersMenuItem.Image = Resources.MenuWindowLayersIcon;
            this.windowLayersMenuItem.Name = StringTable.WindowLayersName();
            this.windowLayersMenuItem.ShortcutKeys = Keys.F7;
            this.windowLayersMenuItem.Size = new Size(244, 22);
            this.windowLayersMenuItem.Text = StringTable.LayersText();

            this.commandManager.SetCommandBinding(this.windowColorsMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.WindowColorsCommand()));
            this.windowColorsMenuItem.Image = Resources.MenuWindowColorsIcon;
            this.windowColorsMenuItem.Name = StringTable.WindowColorsName();
            this.windowColorsMenuItem.ShortcutKeys = Keys.F8;
            this.windowColorsMenuItem.Size = new Size(244, 22);
            this.windowColorsMenuItem.Text = StringTable.WindowColorsText();

            this.windowSeparator3.Name = StringTable.WindowSeparator3Name();
            this.windowSeparator3.Size = new Size(241, 6);

            this.commandManager.SetCommandBinding(this.windowMdiMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.WindowOpenMdiListCommand()));
            this.windowMdiMenuItem.Image = Resources.MenuWindowOpenMdiListIcon;
            this.windowMdiMenuItem.Name = StringTable.WindowOpenMdiListName();
            this.windowMdiMenuItem.ShortcutKeys = Keys.Control | Keys.Q;
            this.windowMdiMenuItem.Size = new Size(244, 22);
            this.windowMdiMenuItem.Text = StringTable.WindowOpenMdiListText();

            this.commandManager.SetCommandBinding(this.windowNextMdiMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.WindowNextMdiCommand()));
            this.windowNextMdiMenuItem.Name = StringTable.WindowNextMdiName();
            this.windowNextMdiMenuItem.ShortcutKeys = Keys.Control | Keys.Tab;
            this.windowNextMdiMenuItem.Size = new Size(244, 22);
            this.windowNextMdiMenuItem.Text = StringTable.WindowNextMdiText();

            this.commandManager.SetCommandBinding(this.windowPrevMdiMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.WindowPrevMdiCommand()));
            this.windowPrevMdiMenuItem.Name = StringTable.WindowPrevMdiName();
            this.windowPrevMdiMenuItem.ShortcutKeys = Keys.Control | Keys.Shift | Keys.Tab;
            this.windowPrevMdiMenuItem.Size = new Size(244, 22);
            this.windowPrevMdiMenuItem.Text = StringTable.WindowPrevMdiText();

            this.commandManager.SetCommandBinding(this.editUndoMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.EditUndoCommand()));
            this.editUndoMenuItem.Image = Resources.MenuEditUndoIcon;
            this.editUndoMenuItem.Name = StringTable.EditUndoName();
            this.editUndoMenuItem.ShortcutKeys = Keys.Control | Keys.Z;
            this.editUndoMenuItem.Size = new Size(281, 22);
            this.editUndoMenuItem.Text = StringTable.EditUndoText();

            this.commandManager.SetCommandBinding(this.editRedoMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.EditRedoCommand()));
            this.editRedoMenuItem.Image = Resources.MenuEditRedoIcon;
            this.editRedoMenuItem.Name = StringTable.EditRedoName();
            this.editRedoMenuItem.ShortcutKeys = Keys.Control | Keys.Y;
            this.editRedoMenuItem.Size = new Size(281, 22);
            this.editRedoMenuItem.Text = StringTable.EditRedoText();

            this.editSeparator1.Name = StringTable.EditSeparator1Name();
            this.editSeparator1.Size = new Size(278, 6);

            this.commandManager.SetCommandBinding(this.editCutMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.EditCutCommand()));
            this.editCutMenuItem.Image = Resources.MenuEditCutIcon;
            this.editCutMenuItem.Name = StringTable.EditCutName();
            this.editCutMenuItem.ShortcutKeys = Keys.Control | Keys.X;
            this.editCutMenuItem.Size = new Size(281, 22);
            this.editCutMenuItem.Text = StringTable.EditCutText();

            this.commandManager.SetCommandBinding(this.editCopyMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.EditCopyCommand()));
            this.editCopyMenuItem.Image = Resources.MenuEditCopyIcon;
            this.editCopyMenuItem.Name = StringTable.EditCopyName();
            this.editCopyMenuItem.ShortcutKeys = Keys.Control | Keys.C;
            this.editCopyMenuItem.Size = new Size(281, 22);
            this.editCopyMenuItem.Text = StringTable.EditCopyText();

            this.commandManager.SetCommandBinding(this.editPasteMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.EditPasteCommand()));
            this.editPasteMenuItem.Image = Resources.MenuEditPasteIcon;
            this.editPasteMenuItem.Name = StringTable.EditPasteName();
            this.editPasteMenuItem.ShortcutKeys = Keys.Control | Keys.V;
            this.editPasteMenuItem.Size = new Size(281, 22);
            this.editPasteMenuItem.Text = StringTable.EditPasteText();

            this.commandManager.SetCommandBinding(this.editPasteInToNewLayerMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.EditPasteInToNewLayerCommand()));
            this.editPasteInToNewLayerMenuItem.Image = Resources.MenuEditPasteInToNewLayerIcon;
            this.editPasteInToNewLayerMenuItem.Name = StringTable.EditPasteInToNewLayerName();
            this.editPasteInToNewLayerMenuItem.ShortcutKeys = Keys.Control | Keys.Shift | Keys.V;
            this.editPasteInToNewLayerMenuItem.Size = new Size(281, 22);
            this.editPasteInToNewLayerMenuItem.Text = StringTable.EditPasteInToNewLayerText();

            this.commandManager.SetCommandBinding(this.editPasteInToNewImageMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.EditPasteInToNewImageCommand()));
            this.editPasteInToNewImageMenuItem.Image = Resources.MenuEditPasteInToNewImageIcon;
            this.editPasteInToNewImageMenuItem.Name = StringTable.EditPasteInToNewImageName();
            this.editPasteInToNewImageMenuItem.ShortcutKeys = Keys.Control | Keys.Alt | Keys.V;
            this.editPasteInToNewImageMenuItem.Size = new Size(281, 22);
            this.editPasteInToNewImageMenuItem.Text = StringTable.EditPasteInToNewImageText();

            this.editSeparator2.Name = StringTable.EditSeparator2Name();
            this.editSeparator2.Size = new Size(278, 6);

            this.commandManager.SetCommandBinding(this.editEraseSelectionMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.EditEraseSelectionCommand()));
            this.editEraseSelectionMenuItem.Image = Resources.MenuEditEraseSelectionIcon;
            this.editEraseSelectionMenuItem.Name = StringTable.EditEraseSelectionName();
            this.editEraseSelectionMenuItem.ShortcutKeys = Keys.Delete;
            this.editEraseSelectionMenuItem.Size = new Size(281, 22);
            this.editEraseSelectionMenuItem.Text = StringTable.EditEraseSelectionText();

            this.commandManager.SetCommandBinding(this.editFillSelectionMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.EditFillSelectionCommand()));
            this.editFillSelectionMenuItem.Image = Resources.MenuEditFillSelectionIcon;
            this.editFillSelectionMenuItem.Name = StringTable.EditFillSelectionName();
            this.editFillSelectionMenuItem.ShortcutKeyDisplayString = StringTable.EditFillSelectionShortcutDisplay();
            this.editFillSelectionMenuItem.Size = new Size(281, 22);
            this.editFillSelectionMenuItem.Text = StringTable.EditFillSelectionText();

            this.commandManager.SetCommandBinding(this.editInvertSelectionMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.EditInvertSelectionCommand()));
            this.editInvertSelectionMenuItem.Image = Resources.MenuEditInvertSelectionIcon;
            this.editInvertSelectionMenuItem.Name = StringTable.EditInvertSelectionName();
            this.editInvertSelectionMenuItem.ShortcutKeys = Keys.Control | Keys.I;
            this.editInvertSelectionMenuItem.Size = new Size(281, 22);
            this.editInvertSelectionMenuItem.Text = StringTable.EditInvertSelectionText();

            this.commandManager.SetCommandBinding(this.editSelectAllMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.EditSelectAllCommand()));
            this.editSelectAllMenuItem.Image = Resources.MenuEditSelectAllIcon;
            this.editSelectAllMenuItem.Name = StringTable.EditSelectAllName();
            this.editSelectAllMenuItem.ShortcutKeys = Keys.Control | Keys.A;
            this.editSelectAllMenuItem.Size = new Size(281, 22);
            this.editSelectAllMenuItem.Text = StringTable.EditSelectAllText();

            this.commandManager.SetCommandBinding(this.editDeselectMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.EditDeselectCommand()));
            this.editDeselectMenuItem.Image = Resources.MenuEditDeselectIcon;
            this.editDeselectMenuItem.Name = StringTable.EditDeselectName();
            this.editDeselectMenuItem.ShortcutKeys = Keys.Control | Keys.D;
            this.editDeselectMenuItem.Size = new Size(281, 22);
            this.editDeselectMenuItem.Text = StringTable.EditDeselectText();

            this.menuStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.menuStrip.Items.AddRange(new ToolStripItem[] {
                this.fileMenu,
                this.editMenu,
                this.viewMenu,
                this.imageMenu,
                this.layersMenu,
                this.effectsMenu,
                this.toolsMenu,
                this.windowMenu,
                this.helpMenu });
            this.menuStrip.Location = new Point(0, 0);
            this.menuStrip.Name = StringTable.MenuStripName();
            this.menuStrip.Size = new Size(402, 25);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.AutoSize = true;

            this.fileMenu.DropDownItems.AddRange(new ToolStripItem[] {
                this.fileNewMenuItem,
                this.fileOpenMenuItem,
                this.fileOpenRecentMenuItem,
                this.fileAcquireMenuItem,
                this.fileCloseMenuItem,
                this.fileSeparator1,
                this.fileSaveMenuItem,
                this.fileSaveAsMenuItem,
                this.fileSeparator2,
                this.filePrintMenuItem,
                this.fileSeparator3,
                this.fileViewPluginLoadErrorsMenuItem,
                this.fileSeparator4,
                this.fileExitMenuItem });
            this.fileMenu.Name = StringTable.FileMenuName();
            this.fileMenu.Size = new Size(39, 21);
            this.fileMenu.Text = StringTable.FileMenuText();

            this.editMenu.DropDownItems.AddRange(new ToolStripItem[] {
                this.editUndoMenuItem,
                this.editRedoMenuItem,
                this.editSeparator1,
                this.editCutMenuItem,
                this.editCopyMenuItem,
                this.editPasteMenuItem,
                this.editPasteInToNewLayerMenuItem,
                this.editPasteInToNewImageMenuItem,
                this.editSeparator2,
                this.editEraseSelectionMenuItem,
                this.editFillSelectionMenuItem,
                this.editInvertSelectionMenuItem,
                this.editSelectAllMenuItem,
                this.editDeselectMenuItem });
            this.editMenu.Name = StringTable.EditMenuName();
            this.editMenu.Size = new Size(42, 21);
            this.editMenu.Text = StringTable.EditMenuText();

            this.viewMenu.DropDownItems.AddRange(new ToolStripItem[] {
                this.viewZoomInMenuItem,
                this.viewZoomOutMenuItem,
                this.viewZoomToWindowMenuItem,
                this.viewZoomToSelectionMenuItem,
                this.viewActualSizeMenuItem,
                this.viewSeparator1,
                this.viewGridMenuItem,
                this.viewRulersMenuItem,
                this.viewSeparator2,
                this.viewPixelsMenuItem,
                this.viewInchesMenuItem,
                this.viewCentimetersMenuItem });
            this.viewMenu.Name = StringTable.ViewMenuName();
            this.viewMenu.Size = new Size(47, 21);
            this.viewMenu.Text = StringTable.ViewMenuText();

            this.imageMenu.DropDownItems.AddRange(new ToolStripItem[] {
                this.imageCropMenuItem,
                this.imageResizeMenuItem,
                this.imageCanvasSizeMenuItem,
                this.imageSeparator1,
                this.imageFlipHorizontalMenuItem,
                this.imageFlipVerticalMenuItem,
                this.imageSeparator2,
                this.imageRotate90CWMenuItem,
                this.imageRotate90CCWMenuItem,
                this.imageRotate180MenuItem,
                this.imageSeparator3,
                this.imageFlattenMenuItem });
            this.imageMenu.Name = StringTable.ImageMenuName();
            this.imageMenu.Size = new Size(57, 21);
            this.imageMenu.Text = StringTable.ImageMenuText();

            this.commandManager.SetCommandBinding(this.imageCropMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.ImageCropCommand()));
            this.imageCropMenuItem.Image = Resources.MenuImageCropIcon;
            this.imageCropMenuItem.Name = StringTable.ImageCropName();
            this.imageCropMenuItem.ShortcutKeys = Keys.Control | Keys.Shift | Keys.X;
            this.imageCropMenuItem.Size = new Size(295, 22);
            this.imageCropMenuItem.Text = StringTable.ImageCropText();

            this.commandManager.SetCommandBinding(this.imageResizeMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.ImageResizeCommand()));
            this.imageResizeMenuItem.Image = Resources.MenuImageResizeIcon;
            this.imageResizeMenuItem.Name = StringTable.ImageResizeName();
            this.imageResizeMenuItem.ShortcutKeys = Keys.Control | Keys.R;
            this.imageResizeMenuItem.Size = new Size(295, 22);
            this.imageResizeMenuItem.Text = StringTable.ImageResizeText();

            this.commandManager.SetCommandBinding(this.imageCanvasSizeMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.ImageCanvasSizeCommand()));
            this.imageCanvasSizeMenuItem.Image = Resources.MenuImageCanvasSizeIcon;
            this.imageCanvasSizeMenuItem.Name = StringTable.ImageCanvasSizeName();
            this.imageCanvasSizeMenuItem.ShortcutKeys = Keys.Control | Keys.Shift | Keys.R;
            this.imageCanvasSizeMenuItem.Size = new Size(295, 22);
            this.imageCanvasSizeMenuItem.Text = StringTable.ImageCanvasSizeText();

            this.imageSeparator1.Name = StringTable.ImageSeparator1Name();
            this.imageSeparator1.Size = new Size(292, 6);

            this.commandManager.SetCommandBinding(this.imageFlipHorizontalMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.ImageFlipHorizontalCommand()));
            this.imageFlipHorizontalMenuItem.Image = Resources.MenuImageFlipHorizontalIcon;
            this.imageFlipHorizontalMenuItem.Name = StringTable.ImageFlipHorizontalName();
            this.imageFlipHorizontalMenuItem.Size = new Size(295, 22);
            this.imageFlipHorizontalMenuItem.Text = StringTable.FlipHorizontalText();

            this.commandManager.SetCommandBinding(this.imageFlipVerticalMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.ImageFlipVerticalCommand()));
            this.imageFlipVerticalMenuItem.Image = Resources.MenuImageFlipVerticalIcon;
            this.imageFlipVerticalMenuItem.Name = StringTable.ImageFlipVerticalName();
            this.imageFlipVerticalMenuItem.Size = new Size(295, 22);
            this.imageFlipVerticalMenuItem.Text = StringTable.FlipVerticalText();

            this.imageSeparator2.Name = StringTable.ImageSeparator2Name();
            this.imageSeparator2.Size = new Size(292, 6);

            this.commandManager.SetCommandBinding(this.imageRotate90CWMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.ImageRotate90CWCommand()));
            this.imageRotate90CWMenuItem.Image = Resources.MenuImageRotate90CWIcon;
            this.imageRotate90CWMenuItem.Name = StringTable.ImageRotate90CWName();
            this.imageRotate90CWMenuItem.ShortcutKeys = Keys.Control | Keys.H;
            this.imageRotate90CWMenuItem.Size = new Size(295, 22);
            this.imageRotate90CWMenuItem.Text = StringTable.ImageRotate90CWText();

            this.commandManager.SetCommandBinding(this.imageRotate90CCWMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.ImageRotate90CCWCommand()));
            this.imageRotate90CCWMenuItem.Image = Resources.MenuImageRotate90CCWIcon;
            this.imageRotate90CCWMenuItem.Name = StringTable.ImageRotate90CCWName();
            this.imageRotate90CCWMenuItem.ShortcutKeys = Keys.Control | Keys.G;
            this.imageRotate90CCWMenuItem.Size = new Size(295, 22);
            this.imageRotate90CCWMenuItem.Text = StringTable.ImageRotate90CCWText();

            this.commandManager.SetCommandBinding(this.imageRotate180MenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.ImageRotate180Command()));
            this.imageRotate180MenuItem.Image = Resources.MenuImageRotate180Icon;
            this.imageRotate180MenuItem.Name = StringTable.ImageRotate180Name();
            this.imageRotate180MenuItem.ShortcutKeys = Keys.Control | Keys.J;
            this.imageRotate180MenuItem.Size = new Size(295, 22);
            this.imageRotate180MenuItem.Text = StringTable.ImageRotate180Text();

            this.imageSeparator3.Name = StringTable.ImageSeparator3Name();
            this.imageSeparator3.Size = new Size(292, 6);

            this.commandManager.SetCommandBinding(this.imageFlattenMenuItem, new ObjectBinding(this.viewModelBindingSource, StringTable.ImageFlattenCommand()));
            this.imageFlattenMenuItem.Image = Resources.MenuImageFlattenIcon;
            this.imageFlattenMenuItem.Name = StringTable.ImageFlattenName();
            this.imageFlattenMenuItem.ShortcutKeys = Keys.Control | Keys.Shift | Keys.F;
            this.imageFlattenMenuItem.Size = new Size(295, 22);
            this.imageFlattenMenuItem.Text = StringTable.ImageFlattenText();

            this.layersMenu.DropDownItems.AddRange(new ToolStripItem[] {
                this.layersAddNewLayerMenuItem,
                this.layersDeleteLayerMenuItem,
                this.layersDuplicateLayerMenuItem,
                this.layersMergeLayerDownMenuItem,
                this.layersImportFromFileMenuItem,
                this.layersSeparator1,
                this.layersFlipHorizontalMenuItem,
                this.layersFlipVerticalMenuItem,
                this.configurableEffectMenuItem,
                this.layersSeparator2,
                this.layersLayerPropertiesMenuItem });
            this.layersMenu.Name = StringTable.LayersMenuName();
            this.layersMenu.Size = new Size(57, 21);
            this.layersMenu.Text = StringTable.LayersText();

            this.effectsMenu.Name = StringTable.EffectsMenuName();
            this.effectsMenu.Size = new Size(91, 21);
            this.effectsMenu.Text = StringTable.EffectsMenuText();

            this.toolsMenu.Name = StringTable.ToolsMenuName();
            this.toolsMenu.Size = new Size(58, 21);
            this.toolsMenu.Text = StringTable.ToolsMenuText();

            this.windowMenu.DropDownItems.AddRange(new ToolStripItem[] {
                this.windowResetWindowLocationsMenuItem,
                this.windowSeparator1,
                this.editTransparencySimulationMenuItem,
                this.windowSeparator2,
                this.windowToolsMenuItem,
                this.windowHistoryMenuItem,
                this.windowLayersMenuItem,
                this.windowColorsMenuItem,
                this.windowSeparator3,
                this.windowMdiMenuItem,
                this.windowNextMdiMenuItem,
                this.windowPrevMdiMenuItem });
            this.windowMenu.Name = StringTable.WindowMenuName();
            this.windowMenu.Size = new Size(67, 21);
            this.windowMenu.Text = StringTable.WindowMenuText();

            this.helpMenu.DropDownItems.AddRange(new ToolStripItem[] {
                this.helpHelpTopicsMenuItem,
                this.helpSeparator1,
                this.helpWebsiteMenuItem,
                this.helpSearchMenuItem,
                this.helpDonateMenuItem,
                this.helpForumMenuItem,
                this.helpTutorialsMenuItem,
                this.helpPluginsMenuItem,
                this.helpSendFeedbackMenuItem,
                this.helpSeparator2,
                this.helpLanguageMenuItem,
                this.helpCheckForUpdatesMenuItem,
                this.helpSeparator3,
                this.helpAboutMenuItem });
            this.helpMenu.Name = StringTable.HelpMenuName();
            this.helpMenu.Size = new Size(47, 21);
            this.helpMenu.Text = StringTable.HelpMenuText();

            this.menuStrip.BackColor = Color.Transparent;

            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.menuStrip);
            this.Name = StringTable.MainMenuViewName();
            this.Size = new Size(452, 22);
            this.Tag = Resources.TaskButton_Cancel_ExplanationText;
            ((ISupportInitialize)this.commandManager).EndInit();
            ((ISupportInitialize)this.viewModelBindingSource).EndInit();
            ((ISupportInitialize)this.viewPixelsMenuItem).EndInit();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Finishes setup that InitializeComponent leaves out; the size set here replaces the
        /// designer's 452x22 view and 402x25 strip.
        /// </summary>
        public MainMenuView()
        {
            InitializeComponent();

            // The handler reads ViewModel and WorkspaceHost, so the Window menu must not open
            // before a view model is set.
            this.windowMenu.DropDownOpening += new EventHandler(this.windowMenu_DropDownOpening);
            // Hidden only; the File and Help items and their command bindings still exist.
            this.fileMenu.Visible = false;
            this.helpMenu.Visible = false;

            this.BackColor = Color.Transparent;
            this.menuStrip.Size = this.Size = new Size(370, 22);

            // InitializeComponent never sets this item's text, image or shortcut, so they come
            // from ResourceKeys here.
            string formattedName = string.Format(GalroNix.WePaint.Strings.Effects_Name_Format_Configurable, ResourceKeys.StaticName);
            this.configurableEffectMenuItem.Text = formattedName;
            this.configurableEffectMenuItem.Image = ResourceKeys.StaticConfigurableEffectIcon.Reference;
            this.configurableEffectMenuItem.ShortcutKeys = ResourceKeys.StaticConfigurableEffectShortcut;

            // Binders get only their target menus now; View and the workspace host follow in
            // OnSetViewModel.
            this.effectsMenuBinder = new EffectsMenuBinder
            {
                Target = this.effectsMenu
            };

            this.toolsMenuBinder = new ToolsMenuBinder
            {
                Target = this.toolsMenu
            };

        }

        /// <summary>
        /// Given its WorkspaceHost in OnSetViewModel and used only when the Language submenu first
        /// opens.
        /// </summary>
        private LanguageProvider languageProvider = new LanguageProvider();

        /// <summary>
        /// Rather than filling the Effects and Tools menus during load, hands RunDeferredLoads to
        /// the IdleTaskManager's RunOnce.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            DefaultObject<IdleTaskManager>.Default.RunOnce(this.RunDeferredLoads);
        }

        /// <summary>
        /// Loads the effects binder first, then the tools binder.
        /// </summary>
        internal void RunDeferredLoads()
        {
            this.effectsMenuBinder.LoadMenu();
            this.toolsMenuBinder.LoadMenu();
        }

        /// <summary>
        /// Unsubscribes before doing any work, so the list is built once per view. Later openings
        /// reuse it unchanged.
        /// </summary>
        private void helpLanguageMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            this.helpLanguageMenuItem.DropDownOpening -= new EventHandler(this.helpLanguageMenuItem_DropDownOpening);

            // Removes the placeholder before the real entries are added.
            this.helpLanguageMenuItem.DropDownItems.Clear();
            var languageMenuItems = languageProvider.CreateLanguageMenuItems();

            // set up the ddl languages
            this.helpLanguageMenuItem.DropDownItems.AddRange(languageMenuItems.ToArray());
        }

        /// <summary>
        /// Rewires the effects and tools binders and the language provider to the new view model
        /// after the base handling runs.
        /// </summary>
        protected override void OnSetViewModel()
        {
            base.OnSetViewModel();

            this.effectsMenuBinder.View = this.ViewModel.RecentlyUsedList;
            this.languageProvider.WorkspaceHost = this.WorkspaceHost;

            this.effectsMenuBinder.SetWorkspaceHost(this.WorkspaceHost);
            this.toolsMenuBinder.SetWorkspaceHost(this.WorkspaceHost);

            this.toolsMenuBinder.View = this.ViewModel.EffectHistoryList;
        }

        /// <summary>
        /// Recomputes checks and enabled states on each opening, so the menu mirrors current widget
        /// visibility rather than cached state.
        /// </summary>
        private void windowMenu_DropDownOpening(object sender, EventArgs e)
        {
            this.editTransparencySimulationMenuItem.Checked = PdnBaseForm.EnableOpacity;
            this.windowToolsMenuItem.Checked = this.WorkspaceHost.Widgets.ToolsForm.Visible;
            this.windowHistoryMenuItem.Checked = this.WorkspaceHost.Widgets.HistoryForm.Visible;
            this.windowLayersMenuItem.Checked = this.WorkspaceHost.Widgets.LayersForm.Visible;
            this.windowColorsMenuItem.Checked = this.WorkspaceHost.Widgets.ColorsForm.Visible;

            // This check follows the EnableOpacity assignment, so on Vista or later it overrides
            // it and leaves the item unchecked and disabled.
            if (PlatformChecks.IsAtLeastVista())
            {
                this.editTransparencySimulationMenuItem.Enabled = false;
                this.editTransparencySimulationMenuItem.Checked = false;
            }

            this.windowMdiMenuItem.Enabled = this.ViewModel.CanOpenMdiList;

            // With one document workspace, Next and Previous are disabled; with two or more, both
            // are enabled.
            bool canSwitchWindows = this.ViewModel.DocumentWorkspaces.Count > 1;
            this.windowPrevMdiMenuItem.Enabled = canSwitchWindows;
            this.windowNextMdiMenuItem.Enabled = canSwitchWindows;
        }

        private void fileAcquireMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // Lets the view model adjust add-in item visibility just before the Acquire submenu
            // shows.
            this.ViewModel.UpdateAddinsMenuVisibility();
        }

        private void fileOpenRecentMenuItem_DropDownOpening(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The as cast yields null when the base holds no AppViewModel.
        /// </summary>
        public AppViewModel ViewModel
        {
            get => base.ViewModel as AppViewModel;
            set => base.ViewModel = value;
        }

        /// <summary>
        /// Hidden from designer serialization and the property grid; reads and writes pass through
        /// to ViewModel, which must be non-null.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public GalroNix.WePaint.AppEnvironment AppEnvironment
        {
            get { return this.ViewModel.AppEnvironment; }
            set => this.ViewModel.AppEnvironment = value;
        }

        /// <summary>
        /// Shortcut used by the Window menu handler and OnSetViewModel; requires a set view model.
        /// </summary>
        private WorkspaceHost WorkspaceHost
        {
            get { return this.ViewModel.WorkspaceHost; }
        }

        /// <summary>
        /// Forwards to the view model's active document workspace.
        /// </summary>
        public DocumentWorkspace ActiveDocumentWorkspace
        {
            get { return this.ViewModel.ActiveDocumentWorkspace; }
        }
    }
}
