/*
 * A WinForms view of an AlbumBrowserViewModel, wired through viewModelBindingSource. The list
 * shows album feeds with their photo counts, and its selection writes back to SelectedAlbum. The
 * picture box shows PreviewFile, and the buttons run the view model's commands. Main starts the
 * runtime and opens an AlbumPickerView.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Google.GData.Photos;
using GalroNix.Framework;
using GalroNix.Windows.Data;
using GalroNix.Windows.Forms.Data;
using GalroNix.Windows.Forms.Views;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Views;
using GalroNix.WeLive.PicasaWeb;
using App.Views;

namespace PicasaWebForms
{
    [ViewSupport(typeof(AlbumBrowserViewModel))]
    public class PhotoBrowserForm : ViewModelFormCommon
    {
        #region Generated Code
        private System.ComponentModel.IContainer components;

        internal WBindableListView PhotoListView;
        private WPictureBox picThumb;
        private WLabel lblSelectAlbum;
        private System.Windows.Forms.ImageList imgAlbums;
        private WLabel lblPreview;
        private System.Windows.Forms.PropertyGrid propgrdProperties;
        private WButton btnAdd;
        private WButton btnChange;
        private WButton btnDelete;
        private WButton btnOK;
        private FolderBrowserDialog FolderBrowser;

        /// <summary>
        /// The list's selection binding is two-way (OnPropertyChanged), while its image list and
        /// the property grid only read from the view model. The button labelled Cancel is the one
        /// named btnDelete.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PhotoListView = new GalroNix.Windows.Forms.WBindableListView();
            this.picThumb = new GalroNix.Windows.Forms.WPictureBox();
            this.lblSelectAlbum = new GalroNix.Windows.Forms.WLabel();
            this.imgAlbums = new System.Windows.Forms.ImageList(this.components);
            this.lblPreview = new GalroNix.Windows.Forms.WLabel();
            this.propgrdProperties = new System.Windows.Forms.PropertyGrid();
            this.btnOK = new GalroNix.Windows.Forms.WButton();
            this.btnAdd = new GalroNix.Windows.Forms.WButton();
            this.btnChange = new GalroNix.Windows.Forms.WButton();
            this.btnDelete = new GalroNix.Windows.Forms.WButton();
            this.FolderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(AlbumBrowserViewModel);
            // 
            // PhotoListView
            // 
            this.PhotoListView.FullRowSelect = true;
            this.PhotoListView.GridLines = true;
            this.PhotoListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.PhotoListView.LabelEdit = true;
            this.PhotoListView.Location = new System.Drawing.Point(8, 56);
            this.PhotoListView.MultiSelect = false;
            this.PhotoListView.Name = "lstAlbums";
            this.PhotoListView.Size = new System.Drawing.Size(296, 152);
            this.PhotoListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.PhotoListView.TabIndex = 0;
            this.PhotoListView.View = System.Windows.Forms.View.List;
            this.PhotoListView.DoubleClick += new System.EventHandler(this.lstAlbums_DoubleClick);
            this.PhotoListView.DataBindings.Add(new System.Windows.Forms.Binding("SmallImages", this.viewModelBindingSource, "SmallImageList", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.PhotoListView.ViewItemUpdating += new System.EventHandler<GalroNix.Windows.Data.ViewItemEventArgs<System.Windows.Forms.ListViewItem>>(this.lstAlbums_ViewItemUpdating);
            this.PhotoListView.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.viewModelBindingSource, "AlbumFeeds", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.PhotoListView.DataBindings.Add(new System.Windows.Forms.Binding("SelectedObject", this.viewModelBindingSource, "SelectedAlbum", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.propgrdProperties.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.viewModelBindingSource, "AlbumFeeds", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            // 
            // picThumb
            // 
            this.picThumb.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picThumb.Location = new System.Drawing.Point(320, 56);
            this.picThumb.Name = "picThumb";
            this.picThumb.Size = new System.Drawing.Size(176, 152);
            this.picThumb.TabIndex = 1;
            this.picThumb.TabStop = false;
            // 
            // lblSelectAlbum
            // 
            this.lblSelectAlbum.Location = new System.Drawing.Point(16, 16);
            this.lblSelectAlbum.Name = "lblSelectAlbum";
            this.lblSelectAlbum.Size = new System.Drawing.Size(288, 24);
            this.lblSelectAlbum.TabIndex = 2;
            this.lblSelectAlbum.Text = "Contoso Web &CD Album:";
            // 
            // imgAlbums
            // 
            this.imgAlbums.ImageSize = new System.Drawing.Size(16, 16);
            this.imgAlbums.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lblPreview
            // 
            this.lblPreview.Location = new System.Drawing.Point(328, 16);
            this.lblPreview.Name = "lblPreview";
            this.lblPreview.Size = new System.Drawing.Size(56, 16);
            this.lblPreview.TabIndex = 3;
            this.lblPreview.Text = "P&review:";
            // 
            // propgrdProperties
            // 
            this.propgrdProperties.CommandsVisibleIfAvailable = true;
            this.propgrdProperties.LargeButtons = false;
            this.propgrdProperties.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.propgrdProperties.Location = new System.Drawing.Point(8, 224);
            this.propgrdProperties.Name = "propgrdProperties";
            this.propgrdProperties.Size = new System.Drawing.Size(488, 232);
            this.propgrdProperties.TabIndex = 4;
            this.propgrdProperties.Text = "propgrdProperties";
            this.propgrdProperties.ViewBackColor = System.Drawing.SystemColors.Window;
            this.propgrdProperties.ViewForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(16, 480);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(88, 40);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.commandManager.SetCommandBinding(this.btnOK, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "OkCommand"));
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(130, 480);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(88, 40);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "Add";
            this.commandManager.SetCommandBinding(this.btnAdd, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "AddCommand"));
            // 
            // btnChange
            // 
            this.btnChange.Location = new System.Drawing.Point(240, 480);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(88, 40);
            this.btnChange.TabIndex = 7;
            this.btnChange.Text = "Change";
            this.commandManager.SetCommandBinding(this.btnChange, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "ChangeCommand"));
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(400, 480);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(88, 40);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "Cancel";
            this.commandManager.SetCommandBinding(this.btnDelete, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CancelCommand"));
            // 
            // FolderBrowser
            // 
            this.FolderBrowser.RootFolder = System.Environment.SpecialFolder.MyPictures;
            // 
            // PhotoBrowserForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.ClientSize = new System.Drawing.Size(504, 544);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnChange);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.propgrdProperties);
            this.Controls.Add(this.lblPreview);
            this.Controls.Add(this.lblSelectAlbum);
            this.Controls.Add(this.picThumb);
            this.Controls.Add(this.PhotoListView);
            this.Name = "AlbumBrowserView";
            this.Text = "My Albums";
            this.ResumeLayout(false);

        }

        // Overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public PhotoBrowserForm()
        {
            // Must run first, because InitializeComponent creates picThumb and sets up
            // viewModelBindingSource.
            InitializeComponent();
            // Setup data binding of sub-view manually.
            picThumb.DataBindings.Add("ImageFile", viewModelBindingSource, "PreviewFile", true, DataSourceUpdateMode.Never);
        }
        #endregion


        // The main entry point for the application.
        [STAThread]
        static void Main()
        {
            WinFormAppRuntime.Startup(true);
            Application.Run(new AlbumPickerView());
        }

        private void lstAlbums_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking an album acts the same as pressing OK.
            ViewModel.OkCommand();
        }

        private void lstAlbums_ViewItemUpdating(object sender, ViewItemEventArgs<ListViewItem> e)
        {
            PicasaEntry entry = e.Item as PicasaEntry;
            ListViewItem viewItem = e.ViewItem;

            // Builds the label from the title and the photo count, for example an album titled
            // Trip with 12 photos becomes "Trip (12" followed by the resource suffix.
            viewItem.Text = entry.Title.Text
                + " (" + entry.GetPhotoExtensionValue(GPhotoNameTable.NumPhotosKey)
                + Resources.CommonStrings.Preview_ItemCountSuffix;
        }

        /// <summary>
        /// Narrows the base view model; the getter returns null if the base holds some other type.
        /// </summary>
        public AlbumBrowserViewModel ViewModel
        {
            get { return base.ViewModel as AlbumBrowserViewModel; }
            set { base.ViewModel = value; }
        }
    }
}
