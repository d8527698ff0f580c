namespace App.Ribbon
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using GalroNix.Framework;
    using GalroNix.Windows.Forms;
    using GalroNix.Windows.Forms.Data;
    using GalroNix.Windows.Forms.Ribbons;
    using GalroNix.Windows.Forms.Views;
    using GalroNix.Windows.RecentItemManagement;
    using GalroNix.WePaint;
    using GalroNix.WePaint.PresentationCore;
    using GalroNix.WePaint.Properties;
    using gy;

    /// <summary>
    /// The ribbon's layout: the application menu; Home (clipboard, editing, tools and their
    /// options, colour); Image; Layers; Effects; View (zoom, tool windows, units) and Plugins;
    /// the status bar; the canvas's context menu; the tray icon. Its buttons run the view model's
    /// commands.
    /// </summary>
    partial class MainRibbonView
    {
        private ViewModelComponent viewer;
        private RecentItemManager<ImageEntry> recentImageManager;
        private RibbonTab imageTab;
        private RibbonGroup imageGroup;
        private RibbonGroup rotateGroup;
        private RibbonButton cropButton;
        private RibbonButton resizeButton;
        private RibbonButton canvasSizeButton;
        private RibbonButton flattenButton;
        private RibbonButton rotateCWButton;
        private RibbonButton rotateCCWButton;
        private RibbonButton rotate180Button;
        private RibbonButton flipHorizontalButton;
        private RibbonButton flipVerticalButton;
        private RibbonButton zoomInButton;
        private RibbonButton zoomOutButton;
        private RibbonButton actualSizeButton;
        private RibbonButton zoomToWindowButton;
        private RibbonButton addLayerButton;
        private RibbonButton deleteLayerButton;
        private RibbonButton duplicateLayerButton;
        private RibbonButton mergeLayerDownButton;
        private RibbonButton importLayerButton;
        private RibbonButton layerPropertiesButton;
        private RibbonButton deselectButton;
        private RibbonButton invertSelectionButton;
        private RibbonButton fillSelectionButton;
        private RibbonButton eraseSelectionButton;

        /// <summary>
        /// The recently used effects the Effects tab's gallery shows: the view model's list once
        /// the view has one.
        /// </summary>
        private RecentItemManager<ImageEntry> recentEffects
        {
            get { return this.recentImageManager; }
        }

        private RibbonButton[] ToolButtons
        {
            get { return new[] { pageToolButton, insertCurveButton, insertTextBoxButton, insertLineButton, insertShapeButton, insertChartButton, insertArrowButton }; }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            // The view's binding source is the one its base keeps in step with the view model.
            this.viewModelBindingSource = base.viewModelBindingSource;
            this.viewer = new ViewModelComponent(this);
            this.Ribbon = new GalroNix.Windows.Forms.Ribbons.Ribbon();
            this.statusStrip = new WStatusStrip();
            this.superToolTip = new SuperToolTip();
            this.components.Add(this.superToolTip);

            // Application menu.
            this.fileNewMenuItem = MenuItem(Strings.Menu_File_New_Text, "CommandFileNew");
            this.fileOpenMenuItem = MenuItem(Strings.Menu_File_Open_Text, "CommandFileOpen");
            this.fileSaveMenuItem = MenuItem(Strings.Menu_File_Save_Text, "CommandFileSave");
            this.fileSaveAsMenuItem = MenuItem(Strings.Menu_File_SaveAs_Text, "CommandFileSaveAs");
            this.fileMenuSeparatorOne = new RibbonSeparator();
            this.filePrintMenuItem = MenuItem(Strings.Menu_File_Print_Text, "CommandFilePrint");
            this.fileCloseMenuItem = MenuItem(Strings.Menu_File_Close_Text, "CommandFileClose");
            this.Ribbon.ApplicationMenu.Text = Strings.Menu_File_Text;
            this.Ribbon.ApplicationMenu.DropDown.MenuItems.AddRange(new RibbonItem[] { this.fileNewMenuItem, this.fileOpenMenuItem, this.fileSaveMenuItem, this.fileSaveAsMenuItem, this.fileMenuSeparatorOne, this.filePrintMenuItem, this.fileCloseMenuItem });

            // Home: clipboard, editing, tools, tool options, colour.
            this.homeTab = Tab(Strings.Menu_Edit_Text);
            this.newDocumentButton = Button(Strings.Menu_File_New_Text, "CommandFileNew", Resources.MenuFileNewIcon, RibbonElementSizeMode.Large);
            this.newDocumentButton.Style = RibbonButtonStyle.SplitDropDown;
            this.clipboardGroup = Group(this.homeTab, Strings.Menu_Edit_Text);
            this.pasteButton = Button(Strings.Menu_Edit_Paste_Text, "CommandEditPaste", Resources.MenuEditPasteIcon, RibbonElementSizeMode.Large);
            this.formatPainterButton = Button(Strings.Menu_Edit_PasteInToNewLayer_Text, "CommandEditPasteInToNewLayer", Resources.MenuEditPasteInToNewLayerIcon, RibbonElementSizeMode.Medium);
            this.cutButton = Button(Strings.Menu_Edit_Cut_Text, "CommandEditCut", Resources.MenuEditCutIcon, RibbonElementSizeMode.Medium);
            this.copyButton = Button(Strings.Menu_Edit_Copy_Text, "CommandEditCopy", Resources.MenuEditCopyIcon, RibbonElementSizeMode.Medium);
            this.clipboardGroup.Items.AddRange(new RibbonItem[] { this.newDocumentButton, this.pasteButton, this.formatPainterButton, this.cutButton, this.copyButton });
            this.editGroup = Group(this.homeTab, Strings.Menu_Edit_SelectAll_Text);
            this.undoButton = Button(Strings.Menu_Edit_Undo_Text, "CommandEditUndo", Resources.MenuEditUndoIcon, RibbonElementSizeMode.Medium);
            this.redoButton = Button(Strings.Menu_Edit_Redo_Text, "CommandEditRedo", Resources.MenuEditRedoIcon, RibbonElementSizeMode.Medium);
            this.selectAllButton = Button(Strings.Menu_Edit_SelectAll_Text, "CommandEditSelectAll", Resources.MenuEditSelectAllIcon, RibbonElementSizeMode.Medium);
            this.deselectButton = Button(Strings.Menu_Edit_Deselect_Text, "CommandEditDeselect", Resources.MenuEditDeselectIcon, RibbonElementSizeMode.Medium);
            this.invertSelectionButton = Button(Strings.Menu_Edit_InvertSelection_Text, "CommandEditInvertSelection", Resources.MenuEditInvertSelectionIcon, RibbonElementSizeMode.Medium);
            this.fillSelectionButton = Button(Strings.Menu_Edit_FillSelection_Text, "CommandEditFillSelection", Resources.MenuEditFillSelectionIcon, RibbonElementSizeMode.Medium);
            this.eraseSelectionButton = Button(Strings.Menu_Edit_EraseSelection_Text, "CommandEditEraseSelection", Resources.MenuEditEraseSelectionIcon, RibbonElementSizeMode.Medium);
            this.editGroup.Items.AddRange(new RibbonItem[] { this.undoButton, this.redoButton, this.selectAllButton, this.deselectButton, this.invertSelectionButton, this.fillSelectionButton, this.eraseSelectionButton });
            this.insertGroup = Group(this.homeTab, Strings.Menu_Tools_Text);
            this.pageToolButton = Button(Strings.RectangleSelectTool_Name, null, null, RibbonElementSizeMode.Medium);
            this.insertCurveButton = Button(Strings.PaintBrushTool_Name, null, null, RibbonElementSizeMode.Medium);
            this.insertTextBoxButton = Button(Strings.RectangleTool_Name, null, null, RibbonElementSizeMode.Medium);
            this.insertLineButton = Button(Strings.LineTool_Name, null, null, RibbonElementSizeMode.Medium);
            this.insertShapeButton = Button(Strings.EllipseTool_Name, null, null, RibbonElementSizeMode.Medium);
            this.insertChartButton = Button(Strings.PencilTool_Name, null, null, RibbonElementSizeMode.Medium);
            this.insertArrowButton = Button(Strings.MoveTool_Name, null, null, RibbonElementSizeMode.Medium);
            this.insertImageButton = Button(Strings.Menu_Layers_ImportFromFile_Text, "CommandLayersImportFromFile", null, RibbonElementSizeMode.Medium);
            this.insertGroup.Items.AddRange(ToolButtons);
            this.insertGroup.Items.Add(this.insertImageButton);
            this.textGroup = Group(this.homeTab, Strings.PenConfigWidget_BrushWidthLabel);
            this.fontSizeButton = Button(Strings.PenConfigWidget_BrushWidthLabel, null, null, RibbonElementSizeMode.Large);
            this.fontSizeButton.Style = RibbonButtonStyle.DropDown;
            foreach (float width in new float[] { 1, 2, 3, 5, 8, 12, 20, 35, 50 })
            {
                this.fontSizeButton.DropDownItems.Add(new RibbonButton(width + " px") { Tag = width });
            }
            this.showLabelsCheckBox = new RibbonCheckBox { Text = Strings.Menu_Tools_AntiAliasing_Text, Checked = true };
            this.showLabelsCheckBox.CheckedChanged += (s, e) => ViewModel.AppEnvironment.AntiAliasing = this.showLabelsCheckBox.Checked;
            this.textGroup.Items.AddRange(new RibbonItem[] { this.fontSizeButton, this.showLabelsCheckBox });
            this.colorItemGroup = new RibbonItemGroup();
            this.ColorChooser = new RibbonColorChooser { Text = Strings.WhichUserColor_Primary, Color = Color.Black };
            this.ColorChooser.MaxSizeMode = RibbonElementSizeMode.Large;
            this.colorItemGroup.Items.Add(this.ColorChooser);
            Group(this.homeTab, Strings.Menu_Window_Colors_Text).Items.Add(this.ColorChooser);

            // Image.
            this.imageTab = Tab(Strings.Menu_Image_Text);
            this.imageGroup = Group(this.imageTab, Strings.Menu_Image_Text);
            this.cropButton = Button(Strings.Menu_Image_Crop_Text, "CommandImageCrop", Resources.MenuImageCropIcon, RibbonElementSizeMode.Large);
            this.resizeButton = Button(Strings.Menu_Image_Resize_Text, "CommandImageResize", Resources.MenuImageResizeIcon, RibbonElementSizeMode.Large);
            this.canvasSizeButton = Button(Strings.Menu_Image_CanvasSize_Text, "CommandImageCanvasSize", Resources.MenuImageCanvasSizeIcon, RibbonElementSizeMode.Large);
            this.flattenButton = Button(Strings.Menu_Image_Flatten_Text, "CommandImageFlatten", Resources.MenuImageFlattenIcon, RibbonElementSizeMode.Large);
            this.imageGroup.Items.AddRange(new RibbonItem[] { this.cropButton, this.resizeButton, this.canvasSizeButton, this.flattenButton });
            this.rotateGroup = Group(this.imageTab, Strings.Menu_Image_Rotate_Text);
            this.flipHorizontalButton = Button(Strings.Menu_Image_FlipHorizontal_Text, "CommandImageFlipHorizontal", Resources.MenuImageFlipHorizontalIcon, RibbonElementSizeMode.Medium);
            this.flipVerticalButton = Button(Strings.Menu_Image_FlipVertical_Text, "CommandImageFlipVertical", Resources.MenuImageFlipVerticalIcon, RibbonElementSizeMode.Medium);
            this.rotateCWButton = Button(Strings.Menu_Image_Rotate90CW_Text, "CommandImageRotate90CW", Resources.MenuImageRotate90CWIcon, RibbonElementSizeMode.Medium);
            this.rotateCCWButton = Button(Strings.Menu_Image_Rotate90CCW_Text, "CommandImageRotate90CCW", Resources.MenuImageRotate90CCWIcon, RibbonElementSizeMode.Medium);
            this.rotate180Button = Button(Strings.Menu_Image_Rotate180_Text, "CommandImageRotate180", Resources.MenuImageRotate180Icon, RibbonElementSizeMode.Medium);
            this.rotateGroup.Items.AddRange(new RibbonItem[] { this.flipHorizontalButton, this.flipVerticalButton, this.rotateCWButton, this.rotateCCWButton, this.rotate180Button });

            // Layers.
            this.insertTab = Tab(Strings.Menu_Layers_Text);
            this.arrangeGroup = Group(this.insertTab, Strings.Menu_Layers_Text);
            this.addLayerButton = Button(Strings.Menu_Layers_AddNewLayer_Text, "CommandLayersAddNewLayer", Resources.MenuLayersAddNewLayerIcon, RibbonElementSizeMode.Large);
            this.deleteLayerButton = Button(Strings.Menu_Layers_DeleteLayer_Text, "CommandLayersDeleteLayer", Resources.MenuLayersDeleteLayerIcon, RibbonElementSizeMode.Large);
            this.duplicateLayerButton = Button(Strings.Menu_Layers_DuplicateLayer_Text, "CommandLayersDuplicateLayer", Resources.MenuLayersDuplicateLayerIcon, RibbonElementSizeMode.Large);
            this.mergeLayerDownButton = Button(Strings.Menu_Layers_MergeLayerDown_Text, "CommandLayersMergeLayerDown", Resources.MenuLayersMergeLayerDownIcon, RibbonElementSizeMode.Large);
            this.bringForwardButton = Button(Strings.MoveLayerUp_HistoryMementoName, "CommandLayersMoveUp", null, RibbonElementSizeMode.Medium);
            this.sendBackwardButton = Button(Strings.MoveLayerDown_HistoryMementoName, "CommandLayersMoveDown", null, RibbonElementSizeMode.Medium);
            this.importLayerButton = Button(Strings.Menu_Layers_ImportFromFile_Text, "CommandLayersImportFromFile", Resources.MenuLayersImportFromFileIcon, RibbonElementSizeMode.Medium);
            this.layerPropertiesButton = Button(Strings.Menu_Layers_LayerProperties_Text, "CommandLayersLayerProperties", Resources.MenuLayersLayerPropertiesIcon, RibbonElementSizeMode.Medium);
            this.arrangeGroup.Items.AddRange(new RibbonItem[] { this.addLayerButton, this.deleteLayerButton, this.duplicateLayerButton, this.mergeLayerDownButton, this.bringForwardButton, this.sendBackwardButton, this.importLayerButton, this.layerPropertiesButton });
            // WeClip's screen capture (OnImageCapture): the picture taken goes into the image as a new layer.
            RibbonButton captureButton = Button("Capture", null, Resources.FullScreenCapture_Metro_48, RibbonElementSizeMode.Large);
            captureButton.Click += OnImageCapture;
            this.arrangeGroup.Items.Add(captureButton);

            // Effects: the recent effects, and the last one run.
            this.designTab = Tab(Strings.Menu_Effects_Text);
            this.themeGroup = Group(this.designTab, Strings.Menu_Effects_Text);
            this.fontSchemeButton = Button(null, null, null, RibbonElementSizeMode.Large);
            this.fontSchemeButton.Visible = false;
            this.backgroundButton = Button(null, null, null, RibbonElementSizeMode.Medium);
            this.effectsGallery = new RibbonGallery();
            this.designSeparator = new RibbonSeparator();
            this.themeGroup.Items.AddRange(new RibbonItem[] { this.fontSchemeButton, this.effectsGallery });

            // View.
            this.viewTab = Tab(Strings.Menu_View_Text);
            this.zoomGroup = Group(this.viewTab, Strings.Menu_View_Text);
            this.zoomInButton = Button(Strings.Menu_View_ZoomIn_Text, "CommandViewZoomIn", Resources.MenuViewZoomInIcon, RibbonElementSizeMode.Large);
            this.zoomOutButton = Button(Strings.Menu_View_ZoomOut_Text, "CommandViewZoomOut", Resources.MenuViewZoomOutIcon, RibbonElementSizeMode.Large);
            this.actualSizeButton = Button(Strings.Menu_View_ActualSize_Text, "CommandViewActualSize", Resources.MenuViewActualSizeIcon, RibbonElementSizeMode.Medium);
            this.zoomToWindowButton = Button(Strings.Menu_View_ZoomToWindow_Text, "CommandViewZoomToWindow", Resources.MenuViewZoomToWindowIcon, RibbonElementSizeMode.Medium);
            this.paperSizeComboBox = new RibbonComboBox { Text = "%", TextBoxWidth = 60 };
            this.enumDropDownBox = new RibbonComboEnumDropDownBox();
            this.zoomGroup.Items.AddRange(new RibbonItem[] { this.zoomInButton, this.zoomOutButton, this.actualSizeButton, this.zoomToWindowButton, this.paperSizeComboBox, this.enumDropDownBox });
            this.windowGroup = Group(this.viewTab, Strings.Menu_Window_Text);
            this.firstWidgetButton = Button(Strings.Menu_Window_Tools_Text, "CommandWindowTools", Resources.MenuWindowToolsIcon, RibbonElementSizeMode.Medium);
            this.pluginRefreshButton = Button(Strings.Menu_Window_History_Text, "CommandWindowHistory", Resources.MenuWindowHistoryIcon, RibbonElementSizeMode.Medium);
            this.pluginRemoveButton = Button(Strings.Menu_Window_Layers_Text, "CommandWindowLayers", Resources.MenuWindowLayersIcon, RibbonElementSizeMode.Medium);
            this.fourthWidgetButton = Button(Strings.Menu_Window_Colors_Text, "CommandWindowColors", Resources.MenuWindowColorsIcon, RibbonElementSizeMode.Medium);
            this.newWindowButton = Button(Strings.Menu_Window_ResetWindowLocations_Text, "CommandWindowResetWindowLocations", Resources.MenuWindowResetWindowLocationsIcon, RibbonElementSizeMode.Medium);
            this.arrangeButton = Button(Strings.Menu_Window_OpenMdiList_Text, "CommandWindowOpenMdiList", Resources.MenuWindowOpenMdiListIcon, RibbonElementSizeMode.Medium);
            this.splitButton = Button("Always on Top", null, null, RibbonElementSizeMode.Medium);
            this.splitButton.CheckOnClick = true;
            this.splitButton.Click += OnTopMostClick;
            this.hiddenButton = Button(null, null, null, RibbonElementSizeMode.Medium);
            this.windowGroup.Items.AddRange(new RibbonItem[] { this.firstWidgetButton, this.pluginRefreshButton, this.pluginRemoveButton, this.fourthWidgetButton, this.newWindowButton, this.arrangeButton, this.splitButton, this.hiddenButton });
            this.developerTab = Tab(Strings.Menu_Help_Plugins_Text);
            this.pluginManageGroup = Group(this.developerTab, Strings.Menu_Help_Plugins_Text);

            // Placeholders the share tab and the image tabs take the place of.
            this.firstRibbonTab = Tab(string.Empty);
            this.reviewTab = Tab(string.Empty);

            // The canvas's context menu and the shape galleries in it.
            this.contextMenu = new RibbonContextMenuComponent();
            this.contextCutButton = Button(Strings.Menu_Edit_Cut_Text, "CommandEditCut", Resources.MenuEditCutIcon, RibbonElementSizeMode.Medium);
            this.contextCopyButton = Button(Strings.Menu_Edit_Copy_Text, "CommandEditCopy", Resources.MenuEditCopyIcon, RibbonElementSizeMode.Medium);
            this.contextPasteButton = Button(Strings.Menu_Edit_Paste_Text, "CommandEditPaste", Resources.MenuEditPasteIcon, RibbonElementSizeMode.Medium);
            this.contextDeleteButton = Button(Strings.Menu_Edit_EraseSelection_Text, "CommandEditEraseSelection", Resources.MenuEditEraseSelectionIcon, RibbonElementSizeMode.Medium);
            this.contextSelectButton = Button(Strings.Menu_Edit_SelectAll_Text, "CommandEditSelectAll", Resources.MenuEditSelectAllIcon, RibbonElementSizeMode.Medium);
            this.contextPropertiesButton = Button(Strings.Menu_Layers_LayerProperties_Text, "CommandLayersLayerProperties", Resources.MenuLayersLayerPropertiesIcon, RibbonElementSizeMode.Medium);
            this.contextStyleGallery = new RibbonGallery();
            this.contextColorGallery = new RibbonGallery();
            this.contextMenu.Items.AddRange(new RibbonItem[] { this.contextCutButton, this.contextCopyButton, this.contextPasteButton, this.contextDeleteButton, this.contextSelectButton, this.contextPropertiesButton, this.contextStyleGallery, this.contextColorGallery });
            this.components.Add(this.contextMenu);

            // Status bar: the options and zoom mirrored from the ribbon.
            this.zoomTrackBar = new ZoomTrackBar { Minimum = 5, Maximum = 1600, Value = 100, Size = new Size(120, 18) };
            this.zoomDropDownButton = new WToolStripDropDownButton();
            this.toolStripSplitButton = new WToolStripSplitButton();
            this.enumDropDownButton = new WToolStripEnumComboDropDownButton();
            this.statusStrip.Items.AddRange(new ToolStripItem[] { this.toolStripSplitButton, this.enumDropDownButton, this.zoomDropDownButton });
            foreach (ToolStripItem item in this.statusStrip.Items)
            {
                item.Alignment = ToolStripItemAlignment.Right;
            }
            this.toolStripSplitButton.Text = this.formatPainterButton.Text;
            this.toolStripSplitButton.ButtonClick += (s, e) => ViewModel.CommandEditPasteInToNewLayer.Execute();
            this.statusStrip.Dock = DockStyle.Bottom;

            this.Ribbon.Tabs.AddRange(new[] { this.homeTab, this.imageTab, this.insertTab, this.designTab, this.viewTab, this.developerTab, this.firstRibbonTab, this.reviewTab });
            this.Ribbon.Dock = DockStyle.Top;
            this.Ribbon.Height = 140;
            this.Ribbon.CaptionBarVisible = false;
            this.Ribbon.QuickAccessToolbar.Visible = false;
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.Ribbon);
            this.Name = "MainRibbonView";
        }

        private static RibbonTab Tab(string text)
        {
            return new RibbonTab { Text = text };
        }

        private static RibbonGroup Group(RibbonTab tab, string text)
        {
            RibbonGroup group = new RibbonGroup(text);
            tab.Groups.Add(group);
            return group;
        }

        /// <summary>
        /// A ribbon button that runs the view model's command of that name (none for null).
        /// </summary>
        private RibbonButton Button(string text, string command, Image image, RibbonElementSizeMode size)
        {
            RibbonButton button = new RibbonButton(text);
            button.Image = image;
            button.SmallImage = image;
            button.MaxSizeMode = size;
            button.MinSizeMode = size == RibbonElementSizeMode.Large ? RibbonElementSizeMode.Medium : size;
            if (command != null)
            {
                this.commandManager.SetCommandBinding(button, new ObjectBinding(this.viewModelBindingSource, command));
            }
            return button;
        }

        private RibbonApplicationMenuItem MenuItem(string text, string command)
        {
            RibbonApplicationMenuItem item = new RibbonApplicationMenuItem { Text = text };
            this.commandManager.SetCommandBinding(item, new ObjectBinding(this.viewModelBindingSource, command));
            return item;
        }

        /// <summary>
        /// What the ribbon's buttons do besides their commands: tools, the pen width, the colour,
        /// and repeating the last effect.
        /// </summary>
        private void InitializeCommandBindings()
        {
            this.fontSchemeButton.Click += OnRepeatCurrentItem;
            this.backgroundButton.Click += OnRepeatCurrentItem;
            this.ColorChooser.Click += (s, e) => ViewModel.CommandWindowColors.Execute();
        }

        private void OnRepeatCurrentItem(object sender, EventArgs e)
        {
            ViewModel.RunEffect(GetViewModelCore().GetCurrentItem());
        }

        private void InitializeBindings()
        {
            this.viewer.AddBinding("ZoomValue", () => this.zoomTrackBar.Value = Math.Max(this.zoomTrackBar.Minimum, Math.Min(this.zoomTrackBar.Maximum, ViewModel.ZoomValue)));
            // Mono's bindings through a binding source don't follow PropertyChanged: the zoom boxes
            // bound to ZoomValue read it again.
            this.viewer.AddBinding("ZoomValue", () => this.viewModelBindingSource.ResetBindings(false));
        }

        /// <summary>
        /// Dragging the status bar's zoom bar zooms the active image.
        /// </summary>
        private void InitializeStatusStrip()
        {
            this.zoomTrackBar.ValueChanged += (s, e) =>
            {
                if (ViewModel != null && ViewModel.ActiveDocumentWorkspace != null && this.zoomTrackBar.Value != ViewModel.ZoomValue)
                {
                    ViewModel.CommandZoom.Execute(this.zoomTrackBar.Value);
                }
            };
        }

        /// <summary>
        /// A tool button makes its tool (its Tag) the active one.
        /// </summary>
        private void InitializeToolLastUseStatusWatcher()
        {
            foreach (RibbonButton button in ToolButtons)
            {
                button.Click += (s, e) => ViewModel.ActiveToolType = (Type)((RibbonButton)s).Tag;
            }
        }

        /// <summary>
        /// The tool options group shows while the active tool draws with the pen.
        /// </summary>
        private void InitializeOptionGroupVisibleStatusWatcher()
        {
            this.viewer.AddBinding("ActiveToolType", () =>
            {
                Type tool = ViewModel.ActiveToolType;
                this.textGroup.Visible = tool != null && (cx.DocumentWorkspace.CreateTool(tool, null).ToolBarConfigItems & ToolBarConfigItems.Pen) != 0;
            });
        }

        /// <summary>
        /// The plug-ins group lists the plug-ins that failed to load, before the add-in manager's
        /// items.
        /// </summary>
        private void InitializePluginContext()
        {
            this.pluginManageGroup.Items.Add(Button(Strings.Menu_File_ViewPluginLoadErrors_Text, "CommandFileViewPluginLoadErrors", Resources.MenuFileViewPluginLoadErrorsIcon, RibbonElementSizeMode.Large));
        }

        private void InitializeTrayIcon()
        {
            this.trayIcon = new NotifyIcon(this.components);
            this.trayContextMenu = new ContextMenuStrip(this.components);
            this.trayOpenMenuItem = new ToolStripMenuItem(Application.ProductName, null, OnActivateMainForm);
            this.traySeparatorOne = new ToolStripSeparator();
            this.trayExitMenuItem = new ToolStripMenuItem(Strings.Menu_File_Exit_Text, null, OnExitClick);
            this.trayContextMenu.Items.AddRange(new ToolStripItem[] { this.trayOpenMenuItem, this.traySeparatorOne, this.trayExitMenuItem });
            this.trayIcon.ContextMenuStrip = this.trayContextMenu;
            this.trayIcon.Text = Application.ProductName;
            this.trayIcon.MouseClick += OnMouseActivate;
            this.Disposed += HideTrayIcon;
        }

        /// <summary>
        /// Runs once the view model is there: the recent effects gallery follows the view
        /// model's list.
        /// </summary>
        private void InitializeDocumentManager()
        {
            this.recentImageManager = ViewModel.RecentlyUsedList;
            GetViewModelCore().AddCurrentItemChanged((s, e) => RebuildRecentItems());
            RebuildRecentItems();
        }

        private void NewDocumentButton_DropDownCreating(object sender, EventArgs e)
        {
            if (this.newDocumentButton.DropDownItems.Count == 0)
            {
                this.newDocumentButton.DropDownItems.Add(Button(Strings.Menu_File_New_Text, "CommandFileNew", Resources.MenuFileNewIcon, RibbonElementSizeMode.Medium));
                this.newDocumentButton.DropDownItems.Add(Button(Strings.Menu_Edit_PasteInToNewImage_Text, "CommandEditPasteInToNewImage", Resources.MenuEditPasteInToNewImageIcon, RibbonElementSizeMode.Medium));
            }
        }

        private void ApplicationMenu_DropDownShowing(object sender, EventArgs e)
        {
            this.recentImageBinder.UpdateViewItems();
        }

        /// <summary>
        /// A floating tab or group is hosted by a tool window of the main window.
        /// </summary>
        private void Ribbon_FloatHostCreating(object sender, FloatHostEventArgs e)
        {
            e.Host = new PdnBaseForm { FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false, Owner = FindForm() };
        }

        private void Session_Opened(object sender, EventArgs e)
        {
            UpdateEnvironmentState();
        }

        private void Session_Closed(object sender, EventArgs e)
        {
            UpdateEnvironmentState();
        }

        private void OnEnvironmentChanged(object sender, EventArgs e)
        {
            UpdateEnvironmentState();
        }

        /// <summary>
        /// Shows the drawing settings: the primary colour, antialiasing and the shape chosen.
        /// </summary>
        private void UpdateEnvironmentState()
        {
            if (ViewModel == null)
            {
                return;
            }
            this.ColorChooser.Color = ViewModel.AppEnvironment.PrimaryColor;
            this.showLabelsCheckBox.Checked = ViewModel.AppEnvironment.AntiAliasing;
            SyncShapeChecks();
        }

        /// <summary>
        /// The active tool's button is checked.
        /// </summary>
        private void OnFirstWatchedPropertyChanged()
        {
            foreach (RibbonButton button in ToolButtons)
            {
                button.Checked = (Type)button.Tag == ViewModel.ActiveToolType;
            }
        }

        private void OnSecondWatchedPropertyChanged()
        {
            OnCursorInfoChanged(this, EventArgs.Empty);
        }

        private void OnFontGroupPropertyChanged()
        {
            this.fontSizeButton.Text = ViewModel.BrushWidth + " px";
        }

        private void ApplyGalleryStyle()
        {
            this.Ribbon.Invalidate();
        }

        /// <summary>
        /// Puts the tool windows around the image, as the first start shows them.
        /// </summary>
        private void ShowLayoutTip()
        {
            ViewModel.ResetWindowLocations();
        }
    }
}
