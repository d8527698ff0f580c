/*
 * Connects the main ribbon and the status strip to the application view model. Up to seven
 * recent-effect buttons are kept in the effects gallery, and two shape galleries are built from
 * the shape catalog. Ribbon buttons are mirrored as status-strip items and menu items that share
 * the same command bindings. Typed zoom text is parsed and applied, and the active document's file
 * or snapshot is handed to the workbench command view. Some steps depend on shared fields:
 * SetupToolTips uses extraToolStripItem, which SetupStatusStrip creates. The status-strip zoom
 * menu copies only the presets that BuildZoomItems has already added to paperSizeComboBox.
 */
namespace App.Ribbon
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Media;
    using System.Windows.Forms;
    using App.Views;
    using global::Strings;
    using GalroNix.AppFramework;
    using GalroNix.Framework;
    using GalroNix.Framework.IO;
    using GalroNix.WeLive.Share;
    using GalroNix.WePaint.PresentationCore;
    using GalroNix.Windows;
    using GalroNix.Windows.DataBinding;
    using GalroNix.Windows.Forms;
    using GalroNix.Windows.Forms.Data;
    using GalroNix.Windows.Forms.DataBindingServices;
    using GalroNix.Windows.Forms.Ribbons;
    using GalroNix.Windows.Forms.Views;
    using GalroNix.Windows.RecentItemManagement;
    using ControlsEx;
    using cr;
    using cx;
    using db;
    using gy;
    using bm;
    using ShapeLibraries;

    partial class MainRibbonView : ViewModelCommandView
    {
        /// <summary>
        /// Looks for designSeparator in effectsGallery and inserts it at position 0 if it is
        /// missing. Otherwise it removes the old recent buttons between the separator and the next
        /// separator, or up to the end. It then inserts recentEffects in order right after the
        /// separator. Example: separator at 3 with two recent entries puts the new buttons at 4 and
        /// 5.
        /// </summary>
        private void RebuildRecentItems()
        {
            int separatorIndex = effectsGallery.Items.IndexOf(designSeparator);
            if (separatorIndex < 0)
            {
                effectsGallery.Items.Insert(0, designSeparator);
                separatorIndex = 0;
            }
            else
            {
                int index = separatorIndex + 1;
                // index is not advanced, because RemoveAt shifts the next item into the same slot.
                while (index < effectsGallery.Items.Count)
                {
                    RibbonItem item = effectsGallery.Items[index];
                    if (item is IRibbonSeparator)
                        break;
                    effectsGallery.Items.RemoveAt(index);
                }
            }
            // No more than seven recent entries are shown, whatever the size of recentEffects.
            for (int i = 0; i < 7 && i < recentEffects.Items.Count; i++)
            {
                ImageEntry entry = recentEffects.Items[i];
                RibbonButton button = CreateRecentButtonWithClick(entry);
                effectsGallery.Items.Insert(separatorIndex + i + 1, button);
            }
        }

        /// <summary>
        /// Tag holds the entry so that OnRecentButtonClick can recover it from the sender.
        /// </summary>
        private RibbonButton CreateRecentButton(ImageEntry entry)
        {
            RibbonButton button = new RibbonButton();
            button.Image = entry.Image;
            button.ForceImageSize = true;
            button.Text = entry.Name;
            button.Tag = entry;
            button.CustomWidth = 72;
            return button;
        }

        /// <summary>
        /// Kept apart from CreateRecentButton so the click handler is attached only to buttons
        /// placed in the gallery.
        /// </summary>
        private RibbonButton CreateRecentButtonWithClick(ImageEntry entry)
        {
            RibbonButton button = CreateRecentButton(entry);
            button.Click += OnRecentButtonClick;
            return button;
        }

        /// <summary>
        /// Returns null while no view model is set, so callers must check before use.
        /// </summary>
        private ViewModelCommandSet GetViewModelCore()
        {
            if (ViewModel == null)
                return null;
            return ViewModel.CommandSet;
        }

        /// <summary>
        /// When RunEffect reports failure, the recent list and gallery stay unchanged. On success
        /// the entry is touched and the gallery rebuilt, which also removes and recreates the
        /// button that was clicked.
        /// </summary>
        private void OnRecentButtonClick(object sender, EventArgs e)
        {
            RibbonButton button = sender as RibbonButton;
            ImageEntry entry = (ImageEntry)button.Tag;
            if (!ViewModel.RunEffect(entry))
                return;
            recentEffects.Touch(entry);
            RebuildRecentItems();
        }

        private void OnCurrentItemChanged(object sender, EventArgs e)
        {
            // Refreshes the shape buttons only when the command set reports a current item.
            if (GetViewModelCore().GetCurrentItem() != null)
                UpdateSelectedShapeButtons();
        }

        /// <summary>
        /// Shows the current item on two buttons, each with the recent-item prefix before its name.
        /// fontSchemeButton uses the large Image and is made visible, while backgroundButton uses
        /// SmallImage.
        /// </summary>
        private void UpdateSelectedShapeButtons()
        {
            if (GetViewModelCore() == null)
                return;
            ImageEntry entry = GetViewModelCore().GetCurrentItem();
            fontSchemeButton.Image = entry.Image;
            fontSchemeButton.Text = string.Concat(StringTable.RecentItemPrefix(), entry.Name);
            backgroundButton.SmallImage = entry.Image;
            backgroundButton.Text = string.Concat(StringTable.RecentItemPrefix(), entry.Name);
            fontSchemeButton.Visible = true;
        }

        private void OnTopMostClick(object sender, EventArgs e)
        {
            // Keeps the host window's topmost state equal to splitButton's checked state.
            FindForm().TopMost = splitButton.Checked;
        }

        /// <summary>
        /// Clears and refills both shape galleries. contextStyleGallery gets one button per shape
        /// with no grouping. contextColorGallery gets a separator named after each group, followed
        /// by a second item per shape. Both kinds of item share OnShapeItemClick.
        /// </summary>
        private void BuildShapeGallery()
        {
            contextStyleGallery.ButtonsSizeMode = RibbonElementSizeMode.Large;
            contextStyleGallery.Items.Clear();
            contextColorGallery.Items.Clear();
            contextColorGallery.ButtonsSizeMode = RibbonElementSizeMode.Large;
            contextColorGallery.ItemsSizeInDropwDownMode = new Size(12, 20);
            RibbonLayoutManager.AddStyleable(this, ApplyGalleryStyle);
            foreach (ShapeGroup group in DefaultObject<ShapeCatalog>.Default.Shapes.Groups)
            {
                var ribbonSeparator = new RibbonExpandSeparator();
                ribbonSeparator.Text = group.Name;
                contextColorGallery.Items.Add(ribbonSeparator);
                foreach (ShapeDefinition item in group.Items)
                {
                    var button = new ShapeRibbonItem(item);
                    button.ToolTipDescription = StringTable.ShapeItemToolTip();
                    button.Click += OnShapeItemClick;
                    contextStyleGallery.Items.Add(button);

                    // Built from the first button, but Tag is set to the definition explicitly
                    // because OnShapeItemClick reads the shape from Tag.
                    var indexedTag = new ShapeRibbonItem(button);
                    indexedTag.Item = item;
                    indexedTag.ToolTipTitle = item.Name;
                    indexedTag.ToolTipDescription = button.ToolTipDescription;
                    indexedTag.Click += OnShapeItemClick;
                    indexedTag.Tag = item;
                    contextColorGallery.Items.Add(indexedTag);
                }
            }
        }

        void OnShapeItemClick(object sender, EventArgs e)
        {
            // Reads the ShapeDefinition from the clicked item's Tag and applies it through the
            // view model's shape command.
            var btn = sender as RibbonButton;
            var style = btn.Tag as ShapeDefinition;
            GetViewModel().GetApplyShapeCommand().Execute(style);
        }

        private void SyncShapeChecks()
        {
            // Checks the items in both galleries that match the environment's current custom
            // shape.
            var shapeStyle = ViewModel.AppEnvironment.CustomShape;
            RibbonUtils.UpdateItemsCheck(contextStyleGallery.Items, shapeStyle, true);
            RibbonUtils.UpdateItemsCheck(contextColorGallery.Items, shapeStyle, true);
        }

        internal RibbonButton GetSelectedButton()
        {
            return saveButton;
        }

        /// <summary>
        /// saveButton holds the single checked selection. The previous button is unchecked before
        /// the new one is checked, passing the same button does nothing, and null clears the
        /// selection.
        /// </summary>
        internal void SetSelectedButton(RibbonButton button)
        {
            if (saveButton == button)
                return;
            if (saveButton != null)
                saveButton.Checked = false;
            saveButton = button;
            if (saveButton != null)
                saveButton.Checked = true;
        }

        /// <summary>
        /// Returns null when there is no active document or no usable file path. Otherwise it pairs
        /// the resolved path with the hosting form.
        /// </summary>
        private FileSourceInfo GetActiveFileSource()
        {
            DocumentWorkspace document = GetActiveDocument();
            if (document == null)
                return null;
            string path = ResolveFilePath(document);
            if (string.IsNullOrEmpty(path))
                return null;
            return new FileSourceInfo { FilePath = path, Form = FindForm() };
        }

        /// <summary>
        /// A dirty or never-saved document needs confirmation and a successful save first;
        /// declining or a failed save gives null. The path must then exist on disk, or an error is
        /// shown and null returned.
        /// </summary>
        private string ResolveFilePath(DocumentWorkspace document)
        {
            if (document == null)
                return null;
            if (document.Document.Dirty || string.IsNullOrEmpty(document.GetFilePath()))
            {
                if (!MessageService.Confirm(GalroNix.WePaint.Properties.Resources.UploadDocumentSaveConfirm))
                    return null;
                if (!document.DoSave())
                    return null;
            }
            string path = document.GetFilePath();
            if (!FileSystemUtility.FileExist(path))
            {
                MessageService.Error(GalroNix.WePaint.Properties.Resources.TheDocumentFileDoesnotExist, null, null);
                return null;
            }
            return path;
        }

        private DocumentWorkspace GetActiveDocument()
        {
            return ViewModel.ActiveDocumentWorkspace;
        }

        /// <summary>
        /// Unlike the file source, no save is needed: it uses a snapshot image of the current state
        /// plus the document title.
        /// </summary>
        private ImageSourceInfo GetActiveImageSource()
        {
            DocumentWorkspace document = GetActiveDocument();
            if (document == null)
                return null;
            return new ImageSourceInfo { Image = document.CreateSnapshotImage(), Title = document.GetTitle(), Form = FindForm() };
        }

        /// <summary>
        /// The two providers are passed as delegates, so the workbench command view asks for the
        /// active file or image only when it needs one. Its tabs replace firstRibbonTab.
        /// </summary>
        private void InitializeRibbonCommandView()
        {
            workbenchCommands = new WorkbenchRibbonCommandView();
            workbenchCommands.ActiveWorkspaceFileProvider = GetActiveFileSource;
            workbenchCommands.ActiveWorkspaceImageProvider = GetActiveImageSource;
            RibbonUtils.ReplaceTabs(workbenchCommands.Tabs, firstRibbonTab);
        }

        private void InitializeSecondaryTabs()
        {
            // Images chosen from the shape tab provider's tabs are inserted through
            // OnImageSelected; its tabs take reviewTab's place.
            ShapeTabProvider provider = new ShapeTabProvider();
            provider.AddImageSelectedHandler(new EventHandler<ImageSelectedEventArgs>(OnImageSelected));
            RibbonUtils.ReplaceTabs(provider.Tabs, reviewTab);
        }

        private void OnImageSelected(object sender, ImageSelectedEventArgs e)
        {
            Image image = e.Item;
            // A selection without an image is ignored instead of inserting nothing.
            if (image == null)
                return;
            GetViewModel().GetInsertImageCommand().Execute(image);
        }

        void SetupToolTips()
        {
            // Each status-strip control gets a super tooltip generated from its ribbon
            // counterpart, keeping both descriptions the same.
            superToolTip.SetSuperToolTip(toolStripSplitButton, DefaultObject<RibbonToolTipManager>.Default.GenerateToolTipInfo(formatPainterButton));
            superToolTip.SetSuperToolTip(enumDropDownButton, DefaultObject<RibbonToolTipManager>.Default.GenerateToolTipInfo(enumDropDownBox));
            superToolTip.SetSuperToolTip(zoomDropDownButton, DefaultObject<RibbonToolTipManager>.Default.GenerateToolTipInfo(paperSizeComboBox));
            superToolTip.SetSuperToolTip(extraToolStripItem, DefaultObject<RibbonToolTipManager>.Default.GenerateToolTipInfo(fontSizeButton));
        }

        /// <summary>
        /// Puts the zoom trackbar host just before zoomDropDownButton, aligned right. It adds a
        /// status-strip copy of fontSizeButton at position 0, binds the drop-down's text to the
        /// zoom value with the suffix format, and copies the zoom combo's items into the drop-down
        /// menu.
        /// </summary>
        private void SetupStatusStrip()
        {
            var zoomCommandView = new ToolStripControlHost(zoomTrackBar);
            zoomCommandView.Alignment = ToolStripItemAlignment.Right;
            int index = statusStrip.Items.IndexOf(zoomDropDownButton);
            statusStrip.Items.Insert(index, zoomCommandView);
            // A WToolStripButton is passed in, so the copy is a plain button whatever style
            // fontSizeButton has.
            extraToolStripItem = CreateToolStripItemFor(fontSizeButton, new WToolStripButton());
            extraToolStripItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            extraToolStripItem.Alignment = ToolStripItemAlignment.Right;
            extraToolStripItem.AutoToolTip = false;
            extraToolStripItem.ToolTipText = StringTable.GetString0();
            statusStrip.Items.Insert(0, extraToolStripItem);
            DataBindingUtility.AddViewBinding(zoomDropDownButton, StringTable.ZoomButtonProperty(), viewModelBindingSource, StringTable.ZoomValueMember(), new ConvertEventHandler(OnConvertZoomValue));
            ToolStripItem toolStripItem;
            // Copies the items that exist at this moment; presets added later do not appear in the
            // status strip.
            foreach (RibbonItem ribbonItem in paperSizeComboBox.DropDownItems)
            {
                toolStripItem = CreateMenuItem(ribbonItem);
                zoomDropDownButton.DropDownItems.Add(toolStripItem);
            }
        }

        /// <summary>
        /// Converts a ribbon button into a right-aligned, image-only tool strip item. For drop-down
        /// kinds, each ribbon sub-item is copied as a menu item.
        /// </summary>
        private ToolStripItem CreateToolStripItem(RibbonButton ribbonButton)
        {
            ToolStripItem toolStripItem = CreateToolStripItemFor(ribbonButton, null);
            toolStripItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripItem.Alignment = ToolStripItemAlignment.Right;
            if (toolStripItem is ToolStripDropDownItem)
            {
                foreach (RibbonItem ribbonItem in ribbonButton.DropDownItems)
                    ((ToolStripDropDownItem)toolStripItem).DropDownItems.Add(CreateMenuItem(ribbonItem));
            }
            return toolStripItem;
        }

        /// <summary>
        /// Separators become tool strip separators. When no result is supplied, the item type
        /// follows the button style (normal, drop-down or split). A supplied result is reused as
        /// given.
        /// </summary>
        private ToolStripItem CreateToolStripItemFor(RibbonItem ribbonItem, ToolStripItem result = null)
        {
            if (ribbonItem is IRibbonSeparator)
                return new ToolStripSeparator();
            RibbonButton ribbonButton = ribbonItem as RibbonButton;
            if (result == null)
            {
                if (ribbonButton.Style == RibbonButtonStyle.Normal)
                    result = new WToolStripButton();
                else if (ribbonButton.Style == RibbonButtonStyle.DropDown)
                    result = new WToolStripDropDownButton();
                else if (ribbonButton.Style == RibbonButtonStyle.SplitDropDown)
                    result = new WToolStripSplitButton();
            }
            CopyButtonProperties(result, ribbonButton);
            return result;
        }

        private ToolStripItem CreateMenuItem(RibbonItem ribbonItem)
        {
            if (ribbonItem is IRibbonSeparator)
                return new ToolStripSeparator();
            RibbonButton ribbonButton = ribbonItem as RibbonButton;
            WToolStripMenuItem wtoolStripMenuItem = new WToolStripMenuItem();
            CopyButtonProperties(wtoolStripMenuItem, ribbonButton);
            return wtoolStripMenuItem;
        }

        /// <summary>
        /// Copies text, small image, tag and description. AutoToolTip is turned on only when there
        /// is no description. If the ribbon button has a command binding, the same binding is
        /// attached, so both controls run the same command and share its state.
        /// </summary>
        private void CopyButtonProperties(ToolStripItem toolStripItem, RibbonButton rb)
        {
            toolStripItem.Text = rb.Text;
            toolStripItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            toolStripItem.Image = rb.SmallImage;
            toolStripItem.Tag = rb.Tag;
            toolStripItem.ToolTipText = rb.ToolTipDescription;
            if (string.IsNullOrEmpty(toolStripItem.ToolTipText))
                toolStripItem.AutoToolTip = true;
            ObjectBinding ds = commandManager.GetCommandBinding(rb);
            if (ds == null)
                return;
            commandManager.SetCommandBinding(toolStripItem, ds);
        }

        private void BuildZoomItems()
        {
            // Each preset scale is turned into a percentage. For example, 1.5 gives a button whose
            // text is FormatZoomText(150.0) and whose Tag is 150.0. Every button is bound to the
            // zoom command member.
            foreach (double presetValue in ScaleFactor.PresetValues)
            {
                double num = presetValue;
                RibbonButton ribbonButton = new RibbonButton();
                ribbonButton.Text = FormatZoomText(num * 100d);
                ribbonButton.Tag = num * 100d;
                paperSizeComboBox.DropDownItems.Add(ribbonButton);
                commandManager.SetCommandBinding(ribbonButton, new ObjectBinding(viewModelBindingSource, StringTable.ZoomCommandMember()));
            }
            // Selecting a preset no longer rewrites the text box automatically. The text is set
            // through the binding below and through ApplyZoomText instead.
            paperSizeComboBox.AutoUpdateTextBoxTextOnSelect = false;
            paperSizeComboBox.TextBoxTextChanged += OnZoomTextChanged;
            paperSizeComboBox.TextEnterPressed += OnZoomTextEnter;
            DataBindingUtility.AddViewBinding(paperSizeComboBox, StringTable.ZoomComboProperty(), viewModelBindingSource, StringTable.ZoomValueMember(), new ConvertEventHandler(OnConvertZoomValue));
        }

        void OnConvertZoomValue(object sender, ConvertEventArgs e)
        {
            // Binding converter that shows the bound zoom value with the zoom suffix added.
            e.Value = FormatZoomText(e.Value);
        }

        /// <summary>
        /// On success the text is shown in black. On failure the system beeps and the text turns
        /// red. e.Cancel is always set, so the combo's own Enter handling never runs.
        /// </summary>
        private void OnZoomTextEnter(object sender, CancelEventArgs e)
        {
            if (ApplyZoomText(paperSizeComboBox.TextBox.Text))
            {
                if (paperSizeComboBox.TextBox != null)
                    paperSizeComboBox.TextBox.ForeColor = Color.Black;
            }
            else
            {
                SystemSounds.Beep.Play();
                if (paperSizeComboBox.TextBox != null)
                    paperSizeComboBox.TextBox.ForeColor = Color.Red;
            }
            e.Cancel = true;
        }

        private void OnZoomTextChanged(object sender, EventArgs e)
        {
            // Each edit of the combo text is tried as a zoom value at once, not only when Enter is
            // pressed.
            ApplyZoomText(paperSizeComboBox.TextBoxText);
        }

        /// <summary>
        /// Removes one trailing character when the text ends with the zoom suffix, then parses an
        /// integer and sends it to the zoom command. Example: "150" plus suffix zooms to 150, while
        /// "abc" returns false. Either way, the text is reset to the view model's current zoom, so
        /// bad input is replaced.
        /// </summary>
        private bool ApplyZoomText(string inputValue)
        {
            string s = inputValue;
            if (s.EndsWith(StringTable.ZoomSuffix()))
                s = s.Substring(0, s.Length - 1);
            bool result = true;
            int zoomResult;
            if (int.TryParse(s, out zoomResult))
            {
                GetViewModel().CommandZoom.Execute(zoomResult);
                result = true;
            }
            else
                result = false;
            paperSizeComboBox.TextBoxText = FormatZoomText(GetViewModel().ZoomValue);
            return result;
        }

        private string FormatZoomText(object value)
        {
            // string.Concat treats a null value as empty, so null yields the suffix alone.
            return string.Concat(value, StringTable.ZoomSuffix());
        }

        private void OnReservedEventOne(object sender, EventArgs e)
        {
        }

        private void ReservedHookOne()
        {
        }

        private void ReservedHookTwo()
        {
        }

        void InitializeRecentImages()
        {
            // Recent images are loaded before the binder is initialised so it starts from the
            // stored list. The binder allows clearing the list, and clicking an entry opens that
            // file.
            AppContextCommonGeneric<AppContextSettings>.Default.LoadRecentImages();
            this.recentImageBinder = new RibbonRecentImageItemBinder();
            this.recentImageBinder.Init(this.Ribbon, AppContextCommonGeneric<AppContextSettings>.Default.RecentImages, false);
            this.recentImageBinder.EnabledClear = true;
            this.recentImageBinder.ItemClick += OnRecentImageClick;
        }

        void OnRecentImageClick(object sender, RecentItemClickEventArgs<RecentImageItem> e)
        {
            ViewModel.OpenImage(e.Item.FileName);
        }

        internal WNaviBar GetNaviBar()
        {
            return GetMainForm().GetNaviBar();
        }

        public void ShowContextMenu()
        {
            contextMenu.Show(Control.MousePosition);
        }

        public new AppViewModel ViewModel
        {
            // Returns null when the base view model is not an AppViewModel.
            get { return base.ViewModel as AppViewModel; }
            set { base.ViewModel = value; }
        }

        private HostForm GetMainForm()
        {
            return FindForm() as HostForm;
        }

        /// <summary>
        /// Passes the view model to the tool host and, if present, the side view controller. It
        /// then subscribes to current-item and environment changes, activates widget bindings,
        /// applies the current environment state and sets tooltips.
        /// </summary>
        protected override void OnSetViewModel()
        {
            base.OnSetViewModel();
            mainToolHost.ViewModel = ViewModel;
            if (sideViewController != null)
                sideViewController.ViewModel = ViewModel;
            ViewModel.CommandSet.AddCurrentItemChanged(new EventHandler(OnCurrentItemChanged));
            ActivateWidgetBindings();
            ViewModel.AppEnvironment.AddChanged(new EventHandler(OnEnvironmentChanged));
            UpdateEnvironmentState();
            SetupToolTips();
        }

        /// <summary>
        /// Runs at most once. If Widgets is null, the flag stays false, so a later call can still
        /// bind the four widget buttons.
        /// </summary>
        public void ActivateWidgetBindings()
        {
            if (bindingsActivated)
                return;
            if (ViewModel.Widgets != null)
            {
                BindingManager.Default.Activate(ViewModel.Widgets.GetFirstWidget(), StringTable.WidgetSourceProperty(), firstWidgetButton, StringTable.WidgetTargetProperty(), false);
                BindingManager.Default.Activate(ViewModel.Widgets.GetSecondWidget(), StringTable.WidgetSourceProperty(), pluginRefreshButton, StringTable.WidgetTargetProperty(), false);
                BindingManager.Default.Activate(ViewModel.Widgets.GetThirdWidget(), StringTable.WidgetSourceProperty(), pluginRemoveButton, StringTable.WidgetTargetProperty(), false);
                BindingManager.Default.Activate(ViewModel.Widgets.GetFourthWidget(), StringTable.WidgetSourceProperty(), fourthWidgetButton, StringTable.WidgetTargetProperty(), false);
                bindingsActivated = true;
            }
        }

        private void OnCursorInfoChanged(object sender, EventArgs e)
        {
            // Copies the view model's cursor text into the tool host's status label.
            mainToolHost.cursorInfoStatusLabel.Text = ViewModel.CursorInfoText;
        }

        private AppViewModel GetViewModel()
        {
            return ViewModel;
        }

        private void OnHelpClick(object sender, EventArgs e)
        {
            DialogHelper.ShowHelp(FindForm());
        }

        private void OnImageCapture(object sender, EventArgs e)
        {
            // The workspace is activated before the captured image is inserted. A cancelled
            // capture returns null and does nothing.
            Image image = DialogHelper.CaptureImage(FindForm());
            if (image != null)
            {
                GetMainForm().ActivateWorkspace();
                ViewModel.GetInsertImageCommand().Execute(image);
            }
        }

        internal void ShowLayoutTipOnStartup()
        {
            // BeginInvoke shows the tip after the current message has been handled. The setting is
            // cleared at once, so the tip appears on only one startup.
            if (GalroNix.WePaint.Properties.Settings.Default.IsEnabledApplicationLayoutTip)
            {
                BeginInvoke(new Action(ShowLayoutTip));
                GalroNix.WePaint.Properties.Settings.Default.IsEnabledApplicationLayoutTip = false;
            }
        }

        private void OnExitClick(object sender, EventArgs e)
        {
            ViewModel.CommandExit.Execute();
        }

        private void OnActivateMainForm(object sender, EventArgs e)
        {
            GetMainForm().WindowActivator.ActivateToFront();
        }

        private void OnMouseActivate(object sender, MouseEventArgs e)
        {
            // A mouse activation of the ribbon brings the main form to the front.
            GetMainForm().WindowActivator.ActivateToFront();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container only when called from Dispose, not from a
            // finalizer.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
