/*
 * Builds and wires the main ribbon view for a document view model. The constructor creates a few
 * helper objects and then runs InitializeComponent. After that it tags tool buttons with tool
 * types, attaches event handlers, and binds ribbon controls to the view model through a binding
 * source and watched properties. It also merges a tool strip into the status strip and subscribes
 * to the shared session open and close events. Some setup is deferred: document-manager
 * initialization is queued at low priority, and the command view and secondary tabs each run once
 * at idle. None of that deferred work is in place when the constructor returns.
 */
namespace App.Ribbon
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using GalroNix.Windows.Forms.Ribbons;
    using GalroNix.Windows.Forms;
    using GalroNix.Windows.Forms.Views;
    using GalroNix.WePaint.PresentationCore;
    using GalroNix.WePaint.Tools;
    using GalroNix.Framework;
    using GalroNix.Framework.ComponentModel;
    using GalroNix.Windows.RecentItemManagement;
    using GalroNix.Addins.Presentation;
    using GalroNix.AppFramework;
    using GalroNix.AppFramework.Presentation;
    using GalroNix.WeLive.Share;
    using global::Strings;
    using bm;
    using gy;

    [GalroNix.Windows.Views.ViewSupport(typeof(DocumentViewModel), GalroNix.Windows.Views.ViewSupportType.EmbeddableViewModelCommandFactory)]
    internal partial class MainRibbonView : GalroNix.Windows.Forms.Views.ViewModelCommandView
    {
        /// <summary>
        /// A compile-time constant fixed at true, so any check against it is decided at compile
        /// time and cannot change at run time.
        /// </summary>
        private const bool IsDesignTimeEnabled = true;

        /// <summary>
        /// Radio groupers keep one item of a set checked at a time. Only the font grouper is bound
        /// in the shown constructor; this one and the zoom grouper are only declared here.
        /// </summary>
        RibbonItemRadioGrouper viewModeGrouper;
        RibbonItemRadioGrouper zoomGrouper;

        ProductCommandView productCommands;
        ApplicationMenuBackImageRenderer menuBackImageRenderer;
        bool isBound;
        /// <summary>
        /// Created in the constructor before InitializeComponent runs, so it already exists when
        /// component setup executes.
        /// </summary>
        RibbonItemRadioGrouper layoutGrouper;

        /// <summary>
        /// Created before InitializeComponent. Its ToolStrip is merged into the status strip later
        /// in the constructor, so it must exist by then.
        /// </summary>
        MainToolStripHost mainToolHost;
        Rectangle dropBounds;

        WorkspaceState sideViewController;
        RibbonButton saveButton;

        WorkbenchRibbonCommandView workbenchCommands;

        ToolStripItem extraToolStripItem;

        RibbonRecentImageItemBinder recentImageBinder;

        /// <summary>
        /// Bound to the view model's font group property through the binding source. Its target
        /// items are the font size button's drop-down items, so that property decides which size
        /// entry is shown as checked.
        /// </summary>
        RibbonItemRadioGrouper fontGrouper;

        bool bindingsActivated;

        /// <summary>
        /// Container for components that need disposal alongside the view.
        /// </summary>
        System.ComponentModel.IContainer components;
        internal Ribbon Ribbon;
        RibbonTab homeTab;
        RibbonTab insertTab;
        RibbonGroup clipboardGroup;
        RibbonButton pasteButton;
        RibbonButton cutButton;
        RibbonButton copyButton;
        RibbonButton formatPainterButton;
        RibbonTab pageTab;
        RibbonGroup pageSetupGroup;
        RibbonTab viewTab;
        RibbonGroup zoomGroup;
        RibbonGroup windowGroup;
        RibbonButton newWindowButton;
        RibbonButton arrangeButton;
        RibbonButton splitButton;
        RibbonButton fontSizeButton;
        RibbonGroup alignGroup;
        RibbonButton alignLeftButton;
        RibbonButton alignCenterButton;
        RibbonButton alignRightButton;
        RibbonButton justifyButton;
        RibbonGallery shapeGallery;
        RibbonButton hiddenButton;
        RibbonSeparator shapeSeparator;
        RibbonButton shapeInsertButton;
        /// <summary>
        /// Single data source shared by the font grouper and both measurement-unit controls.
        /// Replacing it after construction would leave those bindings pointing at the old source.
        /// </summary>
        BindingSource viewModelBindingSource;
        protected RibbonGroup editGroup;
        protected RibbonButton undoButton;
        protected RibbonButton redoButton;
        protected RibbonButton findButton;
        protected RibbonButton replaceButton;
        protected RibbonButton selectAllButton;
        protected RibbonButton gotoButton;
        protected RibbonGroup textGroup;
        protected RibbonItemGroup fontItemGroup;
        protected RibbonFontComboBox FontComboBox;
        protected RibbonComboBox FontSizeComboBox;
        protected RibbonItemGroup styleItemGroup;
        protected RibbonButton boldButton;
        protected RibbonButton italicButton;
        protected RibbonItemGroup underlineItemGroup;
        protected RibbonButton underlineButton;
        protected RibbonItemGroup strikeItemGroup;
        protected RibbonButton strikeButton;
        protected RibbonButton subscriptButton;
        protected RibbonButton superscriptButton;
        protected RibbonButton clearFormatButton;
        protected RibbonButton bulletButton;
        protected RibbonButton numberingButton;
        protected RibbonButton indentButton;
        protected RibbonButton outdentButton;
        protected RibbonButton lineSpacingButton;
        protected RibbonButton paragraphButton;
        protected RibbonItemGroup colorItemGroup;
        protected RibbonColorChooser ColorChooser;
        protected RibbonItemGroup borderItemGroup;
        protected RibbonButton borderTopButton;
        protected RibbonButton borderBottomButton;
        protected RibbonButton borderLeftButton;
        protected RibbonButton borderRightButton;
        protected RibbonButton borderNoneButton;
        protected RibbonButton borderAllButton;
        protected RibbonButton borderOutsideButton;
        protected RibbonApplicationMenuItem fileNewMenuItem;
        protected RibbonApplicationMenuItem fileOpenMenuItem;
        protected RibbonApplicationMenuItem fileSaveMenuItem;
        protected RibbonApplicationMenuItem fileSaveAsMenuItem;
        protected RibbonSeparator fileMenuSeparatorOne;
        protected RibbonApplicationMenuItem filePrintMenuItem;
        protected RibbonApplicationMenuItem filePreviewMenuItem;
        protected RibbonApplicationMenuItem fileShareMenuItem;
        protected RibbonApplicationMenuItem fileExportMenuItem;
        protected RibbonSeparator fileMenuSeparatorTwo;
        protected RibbonApplicationMenuItem fileCloseMenuItem;
        protected RibbonDescriptionMenuItem recentDocumentsMenuItem;
        protected RibbonDescriptionMenuItem templatesMenuItem;
        protected RibbonDescriptionMenuItem importMenuItem;
        protected RibbonDescriptionMenuItem exportMenuItem;
        protected RibbonDescriptionMenuItem optionsMenuItem;
        protected RibbonSeparator fileMenuSeparatorThree;
        protected RibbonSeparator fileMenuSeparatorFour;
        protected RibbonApplicationOptionButton applicationOptionOne;
        protected RibbonApplicationOptionButton applicationOptionTwo;
        protected RibbonHelpButton helpButton;
        protected RibbonButton aboutButton;
        protected RibbonMinimizeSwitchButton minimizeRibbonButton;
        protected RibbonMdiCloseButton mdiCloseButton;
        protected RibbonMdiRestoreButton mdiRestoreButton;
        protected RibbonMdiMinimizeButton mdiMinimizeButton;
        GalroNix.Windows.Forms.WStatusStrip statusStrip;
        RibbonButton printPreviewButton;
        RibbonGroup printGroup;
        RibbonGallery printGallery;
        RibbonSeparator printSeparator;
        RibbonButton exportPdfButton;
        RibbonComboBox paperSizeComboBox;
        RibbonButton pageToolButton;
        RibbonButton marginButton;
        RibbonButton orientationButton;
        RibbonButton columnsButton;
        RibbonButton breaksButton;
        RibbonSeparator zoomSeparator;
        GalroNix.Windows.Forms.ZoomTrackBar zoomTrackBar;
        GalroNix.Windows.Forms.WToolStripDropDownButton zoomDropDownButton;
        GalroNix.Windows.Forms.WToolStripSplitButton toolStripSplitButton;
        GalroNix.Windows.Forms.WToolStripMenuItem zoomFitMenuItem;
        GalroNix.Windows.Forms.WToolStripMenuItem zoomActualMenuItem;
        GalroNix.Windows.Forms.WToolStripMenuItem zoomCustomMenuItem;
        GalroNix.Windows.Forms.WToolStripSeparator zoomMenuSeparator;
        GalroNix.Windows.Forms.WToolStripMenuItem zoomPercentMenuItem;
        RibbonGroup pluginManageGroup;
        RibbonContextMenuComponent contextMenu;
        RibbonButton contextCutButton;
        RibbonButton contextCopyButton;
        RibbonButton contextPasteButton;
        RibbonSeparator contextSeparatorOne;
        RibbonButton contextDeleteButton;
        RibbonSeparator contextSeparatorTwo;
        RibbonButton contextSelectButton;
        RibbonButton contextPropertiesButton;
        RibbonGallery contextStyleGallery;
        RibbonGallery contextColorGallery;
        RibbonButton contextGroupButton;
        RibbonButton contextUngroupButton;
        RibbonButton contextOrderButton;
        RibbonButton contextAlignButton;
        RibbonButton contextFlipButton;
        RibbonButton contextRotateButton;
        RibbonButton contextMoreButton;
        RibbonSeparator contextSeparatorThree;
        RibbonButton insertTableButton;
        RibbonButton insertImageButton;
        RibbonGroup insertGroup;
        RibbonButton insertChartButton;
        RibbonButton insertShapeButton;
        RibbonButton insertTextBoxButton;
        RibbonButton insertLineButton;
        RibbonButton insertArrowButton;
        RibbonButton insertCurveButton;
        RibbonGroup reviewGroup;
        RibbonGroup commentGroup;
        RibbonButton addCommentButton;
        RibbonButton deleteCommentButton;
        RibbonButton previousCommentButton;
        RibbonButton nextCommentButton;
        RibbonButton trackChangesButton;
        RibbonButton acceptChangeButton;
        RibbonButton rejectChangeButton;
        RibbonButton compareButton;
        RibbonSeparator reviewSeparator;
        RibbonButton spellCheckButton;
        RibbonButton wordCountButton;
        RibbonButton languageButton;
        RibbonGroup accessibilityGroup;
        RibbonButton alternativeTextButton;
        RibbonButton readingOrderButton;
        RibbonButton contrastButton;
        RibbonButton focusButton;
        RibbonButton screenReaderButton;
        RibbonButton magnifierButton;
        RibbonButton keyboardShortcutsButton;
        RibbonButton helpSearchButton;
        RibbonButton feedbackButton;
        RibbonTab developerTab;
        RibbonGroup macrosGroup;
        RibbonGroup addinsGroup;
        RibbonTab designTab;
        RibbonGroup themeGroup;
        RibbonButton themeButton;
        RibbonButton colorSchemeButton;
        RibbonButton fontSchemeButton;
        RibbonGallery themeGallery;
        RibbonGallery effectsGallery;
        RibbonButton backgroundButton;
        RibbonButton watermarkButton;
        RibbonButton pageColorButton;
        RibbonGallery borderGallery;
        RibbonSeparator designSeparator;
        RibbonGroup pluginGroup;
        RibbonButton pluginManagerButton;
        RibbonCheckBox showGridCheckBox;
        RibbonButton pluginRefreshButton;
        RibbonButton fourthWidgetButton;
        RibbonButton pluginRemoveButton;
        RibbonButton firstWidgetButton;
        RibbonGroup rulersGroup;
        RibbonCheckBox showRulersCheckBox;
        RibbonCheckBox showGuidesCheckBox;
        RibbonCheckBox snapToGridCheckBox;
        RibbonButton newDocumentButton;
        RibbonButton templateOpenButton;
        RibbonButton recentOpenButton;
        RibbonButton saveCopyButton;
        RibbonButton exportPrintButton;
        RibbonButton sendMailButton;
        RibbonButton publishButton;
        RibbonSeparator publishSeparatorOne;
        RibbonSeparator publishSeparatorTwo;
        RibbonButton propertiesButton;
        RibbonButton versionHistoryButton;
        RibbonButton protectButton;
        RibbonDescriptionMenuItem lastSavedMenuItem;
        RibbonDescriptionMenuItem lastOpenedMenuItem;
        RibbonButton closeDocumentButton;
        RibbonCheckBox autoSaveCheckBox;
        RibbonButton exitButton;
        RibbonButton restartButton;
        RibbonButton logoutButton;
        RibbonContextualTabGroup contextualTabGroup;
        RibbonGroup tableToolsGroup;
        /// <summary>
        /// Both measurement-unit controls are bound to the same view model property. A change made
        /// in one reaches the view model and, through it, the other.
        /// </summary>
        RibbonComboEnumDropDownBox enumDropDownBox;
        GalroNix.Windows.Forms.WToolStripEnumComboDropDownButton enumDropDownButton;
        RibbonButton tableInsertButton;
        RibbonButton tableDeleteButton;
        RibbonButton rowInsertButton;
        RibbonButton rowDeleteButton;
        RibbonButton columnInsertButton;
        RibbonButton columnDeleteButton;
        RibbonButton cellMergeButton;
        RibbonButton cellSplitButton;
        RibbonButton cellAlignButton;
        RibbonButton cellBorderButton;
        RibbonButton cellShadingButton;
        RibbonGallery tableStyleGallery;
        RibbonGallery tableBorderGallery;
        RibbonItemsComponent itemsComponent;
        RibbonButton sortAscendingButton;
        RibbonButton sortDescendingButton;
        RibbonButton sortClearButton;
        RibbonButton totalRowButton;
        RibbonButton headerRowButton;
        RibbonButton bandedRowsButton;
        RibbonGroup formulaGroup;
        RibbonButton formulaButton;
        RibbonButton functionButton;
        RibbonGroup dataGroup;
        RibbonButton refreshDataButton;
        RibbonButton connectDataButton;
        RibbonSeparator dataSeparator;
        RibbonButton importDataButton;
        RibbonButton exportDataButton;
        RibbonButton validateButton;
        RibbonButton dataTypeButton;
        RibbonSeparator dataSeparatorTwo;
        RibbonButton groupDataButton;
        RibbonButton ungroupDataButton;
        RibbonButton subtotalButton;
        RibbonGroup arrangeGroup;
        RibbonButton bringForwardButton;
        RibbonButton sendBackwardButton;
        RibbonTab firstRibbonTab;
        RibbonTab reviewTab;
        RibbonApplicationMenuItem recentMenuItem;
        RibbonButton pinButton;
        RibbonCheckBox showLabelsCheckBox;
        RibbonSeparator labelsSeparator;
        GalroNix.Windows.Forms.SuperToolTip superToolTip;
        RibbonSeparator tooltipSeparator;
        RibbonButton helpTipButton;
        RibbonButton tipOfDayButton;
        RibbonApplicationOptionButton accountOption;
        RibbonApplicationMenuItem signInMenuItem;
        RibbonApplicationMenuItem signOutMenuItem;
        RibbonSeparator accountSeparator;
        RibbonButton syncButton;
        RibbonButton backupButton;
        RibbonButton restoreButton;
        RibbonButton diagnosticsButton;
        RibbonSeparator diagnosticsSeparator;
        RibbonButton reportIssueButton;
        RibbonCheckBox telemetryCheckBox;
        /// <summary>
        /// Set visible at the end of the constructor. HideTrayIcon only clears visibility and does
        /// not dispose the icon.
        /// </summary>
        NotifyIcon trayIcon;
        ContextMenuStrip trayContextMenu;
        ToolStripMenuItem trayOpenMenuItem;
        ToolStripSeparator traySeparatorOne;
        ToolStripSeparator traySeparatorTwo;
        ToolStripMenuItem trayExitMenuItem;

        public MainRibbonView()
        {
            // These objects are created before InitializeComponent, so nothing done during
            // component setup finds them null.
            layoutGrouper = new RibbonItemRadioGrouper();
            mainToolHost = new MainToolStripHost();
            recentImageManager = new RecentItemManager<ImageEntry>();
            fontGrouper = new RibbonItemRadioGrouper();

            // Every control field used below is dereferenced after this call, so they must all be
            // assigned by the time it returns. Moving any later line above it would hit null
            // fields.
            InitializeComponent();

            // Must follow InitializeComponent because it writes to the Tag of buttons created
            // there.
            TagToolButtons();

            // The ribbon's setting key comes from the string table, not a literal.
            this.Ribbon.SettingKey = StringTable.RibbonSettingKey();

            this.productCommands = new ProductCommandView();
            // The product tab is appended after the designer tabs, so it comes after them in the
            // tab collection.
            this.Ribbon.Tabs.Add(this.productCommands.ProductTab);
            // Removes the insert-image button from whatever currently owns it.
            this.insertImageButton.RemoveFromOwner();

            // The new-document button's drop-down gets its content through this handler when the
            // drop-down is being created. The application menu and float host use the same
            // pattern, each through its own handler.
            this.newDocumentButton.DropDownCreating += new EventHandler(NewDocumentButton_DropDownCreating);
            this.Ribbon.ApplicationMenu.DropDownShowing += new EventHandler(ApplicationMenu_DropDownShowing);
            this.Ribbon.FloatHostCreating += new GalroNix.Windows.Forms.Ribbons.FloatHostEventHandler(Ribbon_FloatHostCreating);

            BuildZoomItems();
            SetupStatusStrip();

            // Two input gestures from the string table are registered on the view itself.
            this.AddInputBinding(StringTable.FirstInputGesture());
            this.AddInputBinding(StringTable.SecondInputGesture());

            // Binding comes before TargetItems is set, so the grouper knows its source property
            // before it is given the items to check.
            this.fontGrouper.BindTo(this.viewModelBindingSource, StringTable.FontGroupPropertyName());
            this.fontGrouper.TargetItems = this.fontSizeButton.DropDownItems;

            // Each registration runs the given method when the named view model property changes.
            // The font group property is registered here and is also the grouper's bound property,
            // so one change reaches both.
            this.viewer.AddBinding(StringTable.FirstWatchedPropertyName(), new Action(OnFirstWatchedPropertyChanged));
            this.viewer.AddBinding(StringTable.SecondWatchedPropertyName(), new Action(OnSecondWatchedPropertyChanged));
            this.viewer.AddBinding(StringTable.FontGroupPropertyName(), new Action(OnFontGroupPropertyChanged));

            // Command bindings are set up before the general bindings. The status strip is
            // initialized only after the merge below, so it works on the merged strip.
            InitializeCommandBindings();
            this.InitializeBindings();

            // Merges the items of the main tool host's strip into the status strip. Both must
            // already exist, which is why this follows InitializeComponent and SetupStatusStrip.
            ToolStripManager.Merge(this.mainToolHost.ToolStrip, this.statusStrip);

            this.InitializeStatusStrip();

            // EnumType is set before the binding is added, so the box knows its value set when the
            // first value arrives. OnPropertyChanged pushes each selection to the view model at
            // once, not on validation.
            this.enumDropDownBox.EnumType = typeof(MeasurementUnit);
            this.enumDropDownBox.DataBindings.Add(new ViewModelPropertyBinding(StringTable.EnumValuePropertyName(), this.viewModelBindingSource, StringTable.MeasurementUnitPropertyName(), true, DataSourceUpdateMode.OnPropertyChanged));
            // Same binding as the ribbon box, made for the tool strip button, so both controls
            // edit one shared property.
            this.enumDropDownButton.EnumType = typeof(MeasurementUnit);
            this.enumDropDownButton.DataBindings.Add(new ViewModelPropertyBinding(StringTable.EnumValuePropertyName(), this.viewModelBindingSource, StringTable.MeasurementUnitPropertyName(), true, DataSourceUpdateMode.OnPropertyChanged));

            // Handlers are attached to the shared default session-events object, which is the same
            // instance every caller of Default gets.
            DefaultObject<SessionEvents>.Default.AddOpenedHandler(new EventHandler(Session_Opened));
            DefaultObject<SessionEvents>.Default.AddClosedHandler(new EventHandler(Session_Closed));

            // Recent images and the shape gallery are built synchronously here, so they are ready
            // when the constructor returns, unlike the deferred steps below.
            InitializeRecentImages();
            BuildShapeGallery();

            // Queued as a low-priority task, so the document manager is not initialized when the
            // constructor returns. Code that needs it right after construction cannot rely on it.
            DocumentViewModel.EnqueueTask(new Action(this.InitializeDocumentManager), TaskPriority.Low);
            // RunOnce defers these two steps to the idle task manager. The command view and
            // secondary tabs are built after the constructor finishes, in the order they were
            // queued.
            DefaultObject<GalroNix.Windows.IdleTaskManager>.Default.RunOnce(new Action(this.InitializeRibbonCommandView));
            DefaultObject<GalroNix.Windows.IdleTaskManager>.Default.RunOnce(new Action(this.InitializeSecondaryTabs));

            this.InitializeToolLastUseStatusWatcher();
            this.InitializeOptionGroupVisibleStatusWatcher();
            this.InitializePluginContext();

            // Plugin management items come from the add-in presentation layer. They are appended
            // after any items the group already holds.
            this.pluginManageGroup.Items.AddRange(GalroNix.Addins.Presentation.AddinRibbonWidgets.CreatePluginManageItems());

            // Hidden rather than removed, so the button stays in its container and can be shown
            // again by setting Visible.
            this.hiddenButton.Visible = false;

            // Registers the zoom track bar with the ribbon layout manager as a styleable toolbar
            // item.
            RibbonLayoutManager.AddStyleable(new ToolbarLayoutItem(this.zoomTrackBar));

            InitializeTrayIcon();

            // The icon is assigned before Visible is set, because a NotifyIcon without an Icon
            // does not appear in the notification area.
            this.trayIcon.Icon = AppContextCommonGeneric<AppContextSettings>.Default.AppIcon;
            this.trayIcon.Visible = true;
        }

        /// <summary>
        /// Has the standard EventHandler shape, so it can be attached to any plain event. It only
        /// clears visibility; the icon object stays alive and can be shown again.
        /// </summary>
        void HideTrayIcon(object sender, System.EventArgs e)
        {
            this.trayIcon.Visible = false;
        }

        /// <summary>
        /// Stores a tool Type, not a tool instance, in each button's Tag, giving seven buttons a
        /// one-to-one link to seven tool types. It must run after InitializeComponent because the
        /// buttons are created there.
        /// </summary>
        private void TagToolButtons()
        {
            this.pageToolButton.Tag = typeof(FirstPaintTool);
            this.insertCurveButton.Tag = typeof(SecondPaintTool);
            // The insert-arrow button is tagged with MoveTool, not with a numbered paint tool like
            // its neighbours.
            this.insertArrowButton.Tag = typeof(MoveTool);
            this.insertLineButton.Tag = typeof(FourthPaintTool);
            this.insertTextBoxButton.Tag = typeof(ThirdPaintTool);
            this.insertShapeButton.Tag = typeof(FifthPaintTool);
            this.insertChartButton.Tag = typeof(SixthPaintTool);
        }

    }
}
