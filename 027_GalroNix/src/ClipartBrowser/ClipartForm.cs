/*
 * Hosts a clipart ribbon tab where the user picks a search service from a catalog-built drop-down,
 * types a query and browses the results as thumbnails. Two image sources feed it: a search state
 * for online services and a local source for a chosen folder. Whichever was last activated is held
 * in clipartSearchTask. The ImagesChanged events of both sources funnel into UpdateClipartResults,
 * which rebuilds both galleries from that held source. Clicking a thumbnail raises ImageChosen
 * with the image to display.
 */
namespace ClipartBrowser
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using App.Text;
    using Catalog;
    using ClipartEvents;
    using Entries;
    using Events;
    using Gallery;
    using ImageSources;
    using LocalSources;
    using q;
    using r;
    using GalroNix.Drawing;
    using GalroNix.Framework;
    using GalroNix.WeClipart.Presentation.Properties;
    using GalroNix.Windows;
    using GalroNix.Windows.Forms.Ribbons;
    using GalroNix.Windows.Visual;

    #endregion

    public partial class ClipartForm : Form
    {
        #region Fields.

        /// <summary>
        /// When left null, the Canvas property falls back to the clipart tab's own canvas.
        /// </summary>
        private Control canvas;
        /// <summary>
        /// The source whose Images and ErrorException the galleries are rebuilt from; it is
        /// switched between clipartSearchState and localImageSource.
        /// </summary>
        private IImageSource clipartSearchTask;
        private ClipartSearchState clipartSearchState = new ClipartSearchState();
        private LocalImageSource localImageSource = new LocalImageSource();

        private RibbonButton serviceMenuButton;

        /// <summary>
        /// Shown on the service split button while a search is running; UpdateClipartResults
        /// restores the service's own image afterwards.
        /// </summary>
        private static readonly Image progressImage = Resources.Progress;
        private static readonly Image errorSmallImage = Resources.ErrorSmall;
        private System.ComponentModel.IContainer components = null;
        private Ribbon ribbon;
        private RibbonTab tabClipart;
        private RibbonGroup groupSearch;
        private RibbonGroup groupActions;
        private RibbonGroup groupResults;
        private RibbonComboBox textService;
        private RibbonButton btnMore;
        private RibbonButton btnSaveTo;
        private RibbonGallery galleryResults;
        private RibbonGallery ribbonGalleryResults2;

        #endregion

        #region Ctors.

        public ClipartForm()
        {
            // The designer controls must exist before the drop-down can be filled below.
            InitializeComponent();

            var defaultImage = Resources.Image_Search_32;
            var smallDefaultImage = Resources.Image_Search_16;
            RibbonButton ribbonButtonItem;
            // Each category adds a separator with its name, then one button per service; the
            // ClipartItem goes in Tag for OnClipartSourceItemClick to read.
            foreach (var category in DefaultObject<ClipartCatalog>.Default.Categories)
            {
                this.serviceMenuButton.DropDownItems.Add(
                    new RibbonSeparator(category.Name));
                foreach (var service  in category.Items)
                {
                    ribbonButtonItem = new RibbonButton
                                           {
                                               Text = service.Text,
                                               ToolTipDescription = service.Description
                                           };
                    // The default image is written back onto the catalog item itself, so it stays
                    // set for later readers of that item.
                    if (service.Image == null)
                        service.Image = defaultImage;
                    ribbonButtonItem.Image = service.Image;
                    ribbonButtonItem.SmallImage = service.SmallImage;
                    ribbonButtonItem.Tag = service;
                    ribbonButtonItem.Click += OnClipartSourceItemClick;
                    this.serviceMenuButton.DropDownItems.Add(ribbonButtonItem);
                }
            }

            this.serviceMenuButton.Click += OnServiceMenuButtonClick;

            // Passing null selects the first service button in the drop-down, so the split button
            // shows a real service from the start.
            this.InitSearchService(null);
            this.textService.TextEnterPressed += OnServiceTextBoxEnterPressed;

            this.clipartSearchState.ImagesChanged += OnClipartSearchTaskImagesChanged;
            localImageSource.ImagesChanged += OnLocalImageSourceImagesChanged;
            this.btnSaveTo.Click += OnSaveLocationButtonClick;
        }

        private void OnSaveLocationButtonClick(object sender, EventArgs e)
        {
            using (var dialog = new FolderBrowserDialog())
            {
                // The dialog opens at the last chosen folder; on OK the local source becomes the
                // active task before loading, so its ImagesChanged refreshes the galleries from
                // that folder.
                dialog.SelectedPath = localImageSource.GetSelectedSourceName();
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.clipartSearchTask = localImageSource;
                    this.localImageSource.SetSelectedSourceName(dialog.SelectedPath);
                    this.localImageSource.LoadImages(dialog.SelectedPath);
                }
            }
        }

        /// <summary>
        /// Pressing Enter in the search text box starts a search with the
        /// currently selected clipart source and keeps the key from being
        /// handled further by the text box.
        /// </summary>
        private void OnServiceTextBoxEnterPressed(object sender, CancelEventArgs e)
        {
            this.serviceMenuButton.PerformClick();
            e.Cancel = true;
        }

        private void OnMoreClick(object sender, EventArgs e)
        {
            // Check clipart search quote left.
            if (!clipartSearchState.CheckSearchQuotaLeft())
            {
                MessageBox.Show(StringTable.GetString143());
                return;
            }

            this.serviceMenuButton.Image = progressImage;

            clipartSearchState.SearchMoreAsync();
        }

        public Ribbon Ribbon
        {
            get
            {
                return this.ribbon;
            }
        }

        public Control Canvas
        {
            get
            {
                if (this.canvas == null)
                    return this.tabClipart.Canvas;
                return this.canvas;
            }
            set
            {
                this.canvas = value;
            }
        }

        private void OnLocalImageSourceImagesChanged(object sender, EventArgs e)
        {
            this.UpdateClipartResults();
        }

        private void OnClipartSearchTaskImagesChanged(object sender, EventArgs e)
        {
            this.UpdateClipartResults();
        }

        private void UpdateClipartResults()
        {
            // The image sources' events may be raised off the UI thread, so the call is re-posted
            // through the canvas before any ribbon item is touched.
            if (this.Canvas.InvokeRequired)
            {
                this.Canvas.Invoke(new Action(UpdateClipartResults));
                return;
            }

            var task = clipartSearchTask;

            using (var updater = tabClipart.Owner.RegionUpdater.Begin())
            {
                // Re-copying the selected service item restores its image over the progress image
                // set when the search started.
                InitSearchService(serviceMenuButton.Tag as RibbonButton);

                // On error the galleries keep their earlier items and only a message naming the
                // source is shown.
                if (task.ErrorException != null)
                {
                    MessageService.Error(String.Format(Resources.FailedToGetClipart, task.SourceName));
                    return;
                }

                this.galleryResults.Items.Clear();
                this.ribbonGalleryResults2.Items.Clear();
                // Each gallery gets its own ClipartButton wrapping the same PhotoItem, and clicks
                // on either go to the same handler.
                foreach (var item in task.Images)
                {
                    var galleryItem = new ClipartButton(item);
                    galleryItem.Click += OnClipartImageClick;
                    this.galleryResults.Items.Add(galleryItem);

                    var results2Item = new ClipartButton(item);
                    results2Item.Click += OnClipartImageClick;
                    this.ribbonGalleryResults2.Items.Add(results2Item);
                }
            }
        }

        private void InitSearchService(RibbonButton fillEligibleClipartSourceItem = null)
        {
            // With no item given, the first RibbonButton in the drop-down is used, skipping
            // separators; if there is none, nothing changes.
            if (fillEligibleClipartSourceItem == null
                && this.serviceMenuButton.DropDownItems.Count > 0)
            {
                fillEligibleClipartSourceItem = this.serviceMenuButton.DropDownItems.FirstOrDefault(
                    p => p is RibbonButton)
                    as RibbonButton;
            }
            if (fillEligibleClipartSourceItem == null)
                return;

            this.CopyClipartSourceItemToSearchService(fillEligibleClipartSourceItem, this.serviceMenuButton);
        }

        /// <summary>
        /// The main part of the split button reruns the search by clicking the service item stored
        /// in its Tag, but only when search text is present.
        /// </summary>
        private void OnServiceMenuButtonClick(object sender, EventArgs e)
        {
            this.textService.EndEdit();

            string searchText = this.textService.TextBoxText;
            if (string.IsNullOrEmpty(searchText))
            {
                MessageBox.Show(StringTable.GetString144());
                return;
            }

            var clipartSourceItem = sender as RibbonButton;
            (((RibbonButton)clipartSourceItem.Tag)).PerformClick();
        }

        /// <summary>
        /// The source item is kept in Tag so that later clicks on the split button and
        /// UpdateClipartResults can find the selected service.
        /// </summary>
        private void CopyClipartSourceItemToSearchService(RibbonButton sourceItem, RibbonButton serviceItem)
        {
            serviceItem.Text = sourceItem.Text;
            serviceItem.ToolTipDescription = sourceItem.ToolTipDescription;
            serviceItem.Image = sourceItem.Image;
            serviceItem.SmallImage = sourceItem.SmallImage;

            serviceItem.Tag = sourceItem;
        }

        /// <summary>
        /// Selecting a service always records its URL and name and shows it on the split button; a
        /// search starts only if text has already been typed.
        /// </summary>
        private void OnClipartSourceItemClick(object sender, EventArgs e)
        {
            var clipartSourceItem = sender as RibbonButton;
            var group = clipartSourceItem.Tag as ClipartItem;

            clipartSearchState.ClipartSourceUrl = group.Service;
            clipartSearchState.ClipartSourceName = group.Text;

            this.InitSearchService(clipartSourceItem);

            var searchText = this.textService.TextBoxText;
            if (string.IsNullOrEmpty(searchText))
                return;

            // The search state becomes the active task before the requests start, so its
            // ImagesChanged updates come from this source.
            this.clipartSearchTask = clipartSearchState;
            this.serviceMenuButton.Image = progressImage;

            this.clipartSearchState.SearchAsync(searchText);
            this.clipartSearchState.SearchNextAsync(null);
        }

        private void OnClipartImageClick(object sender, EventArgs e)
        {
            var galleryItem = sender as ClipartButton;
            var clipartImage = galleryItem.ClipartImage;
            // Confirmation is asked only when neither a downloaded image nor a full-size version
            // is at hand; declining cancels the selection.
            if (!clipartImage.HasImage()
                && !clipartImage.IsFullSizeAvailable()
                && !MessageService.Confirm(Resources.ImageDownloadingConfirm))
                return;

            var image = clipartImage.GetDisplayImage();
            this.SelectImage(image);
        }

        public event EventHandler<ImageEventArgs> ImageChosen;

        protected void SelectImage(Image image)
        {
            this.OnImageChosen(new ImageEventArgs { Item = image });
        }

        protected virtual void OnImageChosen(ImageEventArgs e)
        {
            // The handler is copied to a local first, so it cannot turn null between the check and
            // the call.
            EventHandler<ImageEventArgs> imageChosen = this.ImageChosen;
            if (imageChosen != null)
                imageChosen(this, e);
        }

        /// <summary>
        /// Inserts the clipart ribbon tabs after the given tab.
        /// </summary>
        public void AddTabAfterMain(RibbonTab tab)
        {
            Ribbon ribbon = tab.Owner;

            // The tabs from Tabs (only tabClipart) go right after the given tab in that tab's own
            // ribbon.
            ribbon.Tabs.InsertAfter(tab, this.Tabs);
        }

        public IEnumerable<RibbonTab> Tabs
        {
            get
            {
                return new RibbonTab[] { this.tabClipart };
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabClipart = new GalroNix.Windows.Forms.Ribbons.RibbonTab();
            this.groupActions = new GalroNix.Windows.Forms.Ribbons.RibbonGroup();
            this.groupSearch = new GalroNix.Windows.Forms.Ribbons.RibbonGroup();
            this.groupResults = new GalroNix.Windows.Forms.Ribbons.RibbonGroup();
            this.textService = new GalroNix.Windows.Forms.Ribbons.RibbonComboBox();
            this.serviceMenuButton = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.btnMore = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.btnSaveTo = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.galleryResults = new GalroNix.Windows.Forms.Ribbons.RibbonGallery();
            this.ribbonGalleryResults2 = new GalroNix.Windows.Forms.Ribbons.RibbonGallery();
            this.SuspendLayout();
            // 
            // tabClipart
            // 
            this.tabClipart.Groups.Add(this.groupActions);
            this.tabClipart.Groups.Add(this.groupSearch);
            this.tabClipart.Groups.Add(this.groupResults);
            this.tabClipart.Key = "RibbonTabClipart";
            this.tabClipart.Name = "RibbonTabClipart";
            this.tabClipart.Text = "Clipart";
            // 
            // groupActions
            // 
            this.groupActions.Items.Add(this.textService);
            this.groupActions.Items.Add(this.serviceMenuButton);
            this.groupActions.Items.Add(this.btnMore);
            this.groupActions.Key = "GroupClipartActions";
            this.groupActions.Name = "GroupClipartActions";
            this.groupActions.Text = "Actions";
            // 
            // groupSearch
            // 
            this.groupSearch.Items.Add(this.btnSaveTo);
            this.groupSearch.Key = "GroupClipartSave";
            this.groupSearch.Name = "GroupClipartSave";
            this.groupSearch.Text = "Save";
            // 
            // groupResults
            // 
            this.groupResults.Items.Add(this.galleryResults);
            this.groupResults.Key = "groupClipartResults";
            this.groupResults.Name = "groupClipartResults";
            this.groupResults.Text = "Results";
            // 
            // textService
            // 
            this.textService.Key = "txtClipartService";
            this.textService.Name = "txtClipartService";
            this.textService.Text = "Search Service";
            this.textService.UseMultiLine = true;
            this.textService.ToolTipDescription = "Clipart search service menu button";
            // 
            // serviceMenuButton
            // 
            this.serviceMenuButton.Image = global::GalroNix.WeClipart.Presentation.Properties.Resources.FetchImages;
            this.serviceMenuButton.Key = "btnClipartService";
            this.serviceMenuButton.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
            this.serviceMenuButton.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
            this.serviceMenuButton.Name = "btnClipartService";
            this.serviceMenuButton.Style = GalroNix.Windows.Forms.Ribbons.RibbonButtonStyle.SplitDropDown;
            this.serviceMenuButton.Text = "Clipart Source";
            // 
            // btnMore
            // 
            this.btnMore.Image = global::GalroNix.WeClipart.Presentation.Properties.Resources.MoreClipart32;
            this.btnMore.Key = "btnClipartMore";
            this.btnMore.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
            this.btnMore.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
            this.btnMore.Name = "btnClipartMore";
            this.btnMore.SmallImage = global::GalroNix.WeClipart.Presentation.Properties.Resources.MoreClipart16;
            this.btnMore.Text = "More";
            this.btnMore.ToolTipDescription = "More clipart images from the existing selected clipart source.";
            this.btnMore.Click += OnMoreClick;
            // 
            // btnSaveTo
            // 
            this.btnSaveTo.Image = global::GalroNix.WeClipart.Presentation.Properties.Resources.SearchFolder32;
            this.btnSaveTo.SmallImage = global::GalroNix.WeClipart.Presentation.Properties.Resources.SearchFolder16;
            this.btnSaveTo.Key = "btnClipartSave";
            this.btnSaveTo.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
            this.btnSaveTo.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
            this.btnSaveTo.Name = "btnClipartSave";
            this.btnSaveTo.Text = "Save To";
            this.btnSaveTo.ToolTipDescription = "Save to clipperd media is located.";
            // 
            // galleryResults
            // 
            this.galleryResults.ButtonsSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
            this.galleryResults.DropDownItems.Add(this.ribbonGalleryResults2);
            this.galleryResults.ItemsSizeInDropwDownMode = new System.Drawing.Size(7, 5);
            this.galleryResults.ItemsWideInLargeMode = 8;
            this.galleryResults.Key = "galleryClipartResults";
            this.galleryResults.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
            this.galleryResults.Name = "galleryClipartResults";
            this.galleryResults.Text = "galleryClipartResults";
            this.galleryResults.ShowDropDownIfItemsEmpty = false;
            this.galleryResults.MinLargeWidth = 300;
            this.galleryResults.EmptyText = "Type something in the search service menu button and select a clipart source service.";
            this.galleryResults.ButtonsSizeMode = RibbonElementSizeMode.Compact;
            this.galleryResults.AutoFill = true;
            // 
            // ribbonGalleryResults2
            // 
            this.ribbonGalleryResults2.ButtonsSizeMode = RibbonElementSizeMode.Compact;
            this.ribbonGalleryResults2.ButtonsSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
            this.ribbonGalleryResults2.ItemsSizeInDropwDownMode = new System.Drawing.Size(8, 5);
            // 
            // ClipartForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 401);
            this.Name = "ClipartSearchForm";
            this.Text = "ClipartSearchForm";
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #region UI nested types.

        internal partial class ClipartButton : RibbonButton
        {
            #region Methods.

            private delegate void InvalidateItemDelegate(object item);

            #endregion

            #region Ctors & Dtor.

            private static Image checkBitmap = Resources.Tick_16;

            private static Image okBitmap = Resources.Cross_16;
            private static Image progressBitmap = Resources.Wait_16;
            public readonly PhotoItem ClipartImage;

            #endregion
            private readonly RibbonButton This;

            /// <summary>
            /// The button listens for thumbnail events on its item; without a thumbnail yet, it
            /// listens to placeholder cache changes instead.
            /// </summary>
            public ClipartButton(PhotoItem clipartImage)
            {
                This = this;

                this.ClipartImage = clipartImage;
                this.ClipartImage.AddThumbnailTotalHandler(new EventHandler<IndexEventArgs>(OnThumbnailTotal));
                this.ClipartImage.AddThumbnailLoadedHandler(new EventHandler(OnClipartImageLoad));
                if (this.ClipartImage.GetThumbnail() != null)
                    this.Image = this.ClipartImage.GetThumbnail();
                else
                    ImagePlaceholders.SubscribeImage(new EventHandler(OnImageCacheChanged));
                this.ToolTipTitle = clipartImage.Title;
            }

            /// <summary>
            /// Appends the size, taken from the loaded image when present and else from the item,
            /// plus the source name; for example "Cat" at 200 by 150 from source "Lib" gives "Cat
            /// (200x150) By Lib".
            /// </summary>
            public override string GetToolTipDescription()
            {
                string toolTipDesc = ClipartImage.GetDescriptionText();
                Size imageSize = Size.Empty;
                if (this.ClipartImage.Image != null)
                    imageSize = this.ClipartImage.Image.Size;
                else
                    imageSize = this.ClipartImage.Size;
                if (!imageSize.IsEmpty)
                {
                    toolTipDesc +=
                        String.Format(
                            " ({0}x{1})",
                            imageSize.Width,
                            imageSize.Height);
                }
                if (!string.IsNullOrEmpty(this.ClipartImage.SourceName))
                    toolTipDesc +=
                        String.Format(
                            " By {0}",
                            this.ClipartImage.SourceName);
                return toolTipDesc;
            }

            /// <summary>
            /// Every result button has the same fixed size, whatever its image.
            /// </summary>
            protected override Size DoMeasureSize(object sender, RibbonElementMeasureSizeEventArgs e)
            {
                return new Size(64, 68);
            }

            protected override void OnPaintImage(RibbonElementPaintEventArgs e)
            {
                // For a 64 by 68 button, inflating by -8 gives 48 by 52, and trimming 4 more
                // leaves a 48 by 48 image area.
                Rectangle imageBounds = this.Bounds;
                imageBounds.Inflate(-8, -8);
                imageBounds.Height -= 4;

                Image img = this.ClipartImage.GetThumbnail();
                // With no thumbnail, a source that is ready draws the error image, while one still
                // loading draws a placeholder and skips the state badge.
                if (img == null)
                {
                    if (this.ClipartImage.IsSourceReady())
                        img = ClipartForm.errorSmallImage;
                    else
                    {
                        ImagePlaceholders.PaintMissingIcon(Bounds, e.Graphics);
                        return;
                    }
                }

                ToolTipImage = img;

                ImageVisual.Paint(
                    e.Graphics,
                    imageBounds,
                    img,
                    GalroNix.Drawing.ImageSizeMode.ScaleImage,
                    1f);

                // The 16 by 16 badge in the top-left corner uses checkBitmap when the image is
                // downloaded, okBitmap when a full size is available, and progressBitmap
                // otherwise.
                Image stateImage = null;
                if (this.ClipartImage.HasImage())
                    stateImage = ClipartButton.checkBitmap;
                else if (this.ClipartImage.IsFullSizeAvailable())
                    stateImage = ClipartButton.okBitmap;
                else
                    stateImage = progressBitmap;
                ImageVisual.Paint(
                    e.Graphics,
                    RectangleUtils.GetBounds(imageBounds, new Size(16, 16), System.Drawing.ContentAlignment.TopLeft),
                    stateImage, GalroNix.Drawing.ImageSizeMode.ScaleImage, 1f);
            }

            private void OnClipartImageLoad(object sender, EventArgs e)
            {
                OnImageLoaded(null);
            }

            private void OnThumbnailTotal(object sender, IndexEventArgs e)
            {
                OnImageLoaded(null);
            }

            /// <summary>
            /// Cache changes matter only while the item still has no thumbnail and its source is
            /// not ready.
            /// </summary>
            private void OnImageCacheChanged(object sender, EventArgs e)
            {
                if (this.ClipartImage.GetThumbnail() == null && !this.ClipartImage.IsSourceReady())
                    OnImageLoaded(null);
            }
        }

        #endregion
    }
}
