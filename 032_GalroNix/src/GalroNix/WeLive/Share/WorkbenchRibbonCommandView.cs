/*
 * Builds a ribbon tab of sharing commands for the active workspace content: setting it as the
 * desktop wallpaper, sending it by mail through MAPI, and publishing it to services listed by
 * ShareServiceManager. The constructor runs the designer setup first and then fills six galleries
 * with buttons made per service. Each button carries its ShareServiceInfo in Tag, so shared click
 * handlers can recover the target service. Every handler pulls the current image or file on demand
 * through the two public provider delegates, then hands it to PublishManager, WallpaperManager or
 * MAPI. MergeTo grafts the tab into a host ribbon.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Strings;
using GalroNix.Framework.IO;
using GalroNix.Platform.Wallpapers;
using GalroNix.Win32.MAPIServices;
using GalroNix.Windows;
using GalroNix.Windows.Forms.Ribbons;
using GalroNix.WePaint.PublishPlugins;

namespace GalroNix.WeLive.Share
{
	public class WorkbenchRibbonCommandView : GalroNix.Windows.Forms.Views.ViewModelCommandView
	{
		
		private IContainer components;
		
		internal GalroNix.Windows.Forms.Ribbons.Ribbon ribbon;
		
		protected GalroNix.Windows.Forms.Ribbons.RibbonApplicationMenuItem ribbonApplicationMenuItemSend;
		
		private GalroNix.Windows.Forms.Ribbons.RibbonTab ribbonTabScreen;
		
		private GalroNix.Windows.Forms.Ribbons.RibbonGroup ribbonGroupWebMail;
		
		private GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonWebEmail;
		
		private GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonLocalEmail;
		
		private GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonSaveAttachment;
		
		private GalroNix.Windows.Forms.Ribbons.RibbonGroup ribbonGroupShare;
		
		private GalroNix.Windows.Forms.Ribbons.RibbonGallery ribbonGalleryShareImage;
		
		private GalroNix.Windows.Forms.Ribbons.RibbonGallery ribbonGalleryShareFile;
		
		private GalroNix.Windows.Forms.Ribbons.RibbonGroup ribbonGroupMailAttachment;
		
		private GalroNix.Windows.Forms.Ribbons.RibbonGallery galleryMail;
		
		private GalroNix.Windows.Forms.Ribbons.RibbonGallery galleryWebSpace;
		
		private GalroNix.Windows.Forms.Ribbons.RibbonGroup ribbonGroupWallpaper;
		
		private GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonWallpapersDialog;
		
		private GalroNix.Windows.Forms.Ribbons.RibbonSeparator ribbonSeparatorSetWallpaperMenus;
		
		private GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonWallpaperRestore;
		
		private GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonWallpaperFit;
		
		private GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonWallpaperStrecth;
		
		private GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonWallpaperTitle;
		
		private GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonWallpaperCenter;
		
		/// <summary>
		/// Holds designer-made buttons that are not placed on the tab; several of their Text values
		/// serve as labels for the drop-down entries built in CreateFileServicePanelItem and
		/// CreateSevicePanelItem.
		/// </summary>
		private GalroNix.Windows.Forms.Ribbons.RibbonItemsComponent ribbonItemsComponent;
		
		private GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonPic1_UploadFromWeb;
		
		private GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonPic_SaveLocal;
		
		private GalroNix.Windows.Forms.Ribbons.RibbonSeparator ribbonSeparatorOnline;
		
		private GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonPic_NavigateToMyWeb;
		
		private GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonPic_LearnMore;
		
		private GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonPic1_UploadFromEmail;
		
		private GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonPic_SetAsWallpaper;
		
		private GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonFile_Upload;
		
		private GalroNix.Windows.Forms.Ribbons.RibbonGroup ribbonGroupMailTo;
		
		private GalroNix.Windows.Forms.Ribbons.RibbonGallery ribbonGalleryMailAttachmentEmail;
		
		private GalroNix.Windows.Forms.Ribbons.RibbonGallery galleryAttachSpace;
		
		private GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonPic_UploadToWeb;
		
		private GalroNix.Windows.Forms.Ribbons.RibbonButton ribbonButtonAttachmentWebShare;
		
		/// <summary>
		/// Supplies the image to act on at click time and is assigned by the host; ShareImageCore,
		/// subPubItem3_Click and uploadimgimmediately_Click do nothing while it is null.
		/// </summary>
		public System.Func<ImageSourceInfo> ActiveWorkspaceImageProvider;
		
		/// <summary>
		/// Supplies the file to act on at click time; when it returns null, the file handlers
		/// return without publishing or mailing.
		/// </summary>
		public System.Func<FileSourceInfo> ActiveWorkspaceFileProvider;
		
		public WorkbenchRibbonCommandView()
		{
			InitializeComponent();
		    
            // Must follow InitializeComponent, because the service buttons are added to galleries
            // created there and borrow the Text of template buttons it sets.
            this.InitializeSharingPanel();
		}

		
		private void InitializeSharingPanel()
		{
		    // Fills the image, cloud and other service galleries in that order, each pass reading
		    // a different service list from the share service manager.
		    this.InitializeSevicePanelItems();
		    this.InitializeFileServicePanelItems();
		    this.InitializeServicePanelItems();
		}
		
		private void InitializeServicePanelItems()
		{
		    RibbonButton item1;
		    RibbonButton item2;
		    
		    // Each service gets two separate button instances: one for the gallery shown on the
		    // tab and one for the gallery nested in its drop-down, since galleryAttachSpace is a
		    // drop-down item of ribbonGalleryMailAttachmentEmail. With no services, both galleries
		    // stay empty.
		    foreach (ShareServiceInfo s in ShareServiceManager.Default.OthersServices)
		    {
		        item1 = this.CreateServicePanelItem(s);
		        item2 = this.CreateServicePanelItem(s);
		        
		        this.ribbonGalleryMailAttachmentEmail.Items.Add(item1);
		        this.galleryAttachSpace.Items.Add(item2);
		        
		    }
		}

        /// <summary>
        /// Read once at type initialization and used as a composite format whose {0} receives the
        /// service Text.
        /// </summary>
        private static string SendTextFormat = Properties.Resources.SendImageTo;
		
		private string GetServiceItemShareText(ShareServiceInfo info)
		{
		    return string.Format(SendTextFormat, info.Text);
		}
		
		private RibbonButton CreateServicePanelItem(ShareServiceInfo info)
		{
		    RibbonButton item = new RibbonButton();
		    item.Tag = info;
		    item.Text = info.Text;
		    item.ToolTipDescription = info.Description;
            // Falls back to the formatted text when Description is null or empty; for a Text of
            // "Foo", the {0} in the format becomes "Foo".
            if (string.IsNullOrEmpty(item.ToolTipDescription))
            {
                item.ToolTipDescription = GetServiceItemShareText(info);
            }
		    item.Image = info.Image;
		    item.SmallImage = info.SmallImage;
		    item.Style = RibbonButtonStyle.Button;
		    // A plain button, so a click anywhere on it shares the active image through
		    // item_Click.
		    item.Click += this.item_Click;

		    return item;
		}
		private void InitializeFileServicePanelItems()
		{
		    GalroNix.Windows.Forms.Ribbons.RibbonButton item1;
		    GalroNix.Windows.Forms.Ribbons.RibbonButton item2;
		    
		    // Cloud services feed galleryMail and the drop-down gallery galleryWebSpace, again
		    // with one fresh button per gallery.
		    foreach (ShareServiceInfo s in GalroNix.Framework.DefaultObject<ShareServiceManager>.Default.CloudServices)
		    {
		        item1 = this.CreateFileServicePanelItem(s);
		        item2 = this.CreateFileServicePanelItem(s);
		        
		        this.galleryMail.Items.Add(item1);
		        this.galleryWebSpace.Items.Add(item2);
		        
		    }
		}

        /// <summary>
        /// Format for the cloud-service tooltip fallback, filled with the service Text in the same
        /// way as the image format.
        /// </summary>
        private static string FileSendTextFormat = Properties.Resources.CloudServiceDescriptionFormat;
		
		private string GetFileServiceItemShareText(ShareServiceInfo info)
		{
		    return string.Format(FileSendTextFormat, info.Text);
		}
		
		private RibbonButton CreateFileServicePanelItem(ShareServiceInfo info)
		{
		    RibbonButton item = new RibbonButton();
		    item.Tag = info;
		    item.Text = info.Text;
		    item.ToolTipDescription = info.Description;
            if (string.IsNullOrEmpty(item.ToolTipDescription))
            {
                item.ToolTipDescription = GetFileServiceItemShareText(info);
            }
		    item.Image = info.Image;
		    item.SmallImage = info.SmallImage;
		    // Split style: clicking the main part shares the active file, while the arrow opens
		    // the drop-down entries added below, if any.
		    item.Style = RibbonButtonStyle.Split;
		    item.Click += this.item_fileshare_Click;
		    
		    
		    // With a publisher, the drop-down offers two routes. The first entry repeats the file
		    // share. The second goes through item_Click and so shares the active image instead,
		    // which is why its tooltip uses the image-service format.
		    if (info.HasPublisher)
		    {
                RibbonButton subPubItem = new RibbonButton();
                subPubItem.Text = this.ribbonButtonPic1_UploadFromEmail.Text;
                subPubItem.Image = item.Image;
                subPubItem.SmallImage = item.Image;
                subPubItem.ForceImageSize = true;

                subPubItem.ToolTipDescription = item.ToolTipDescription;
                subPubItem.Tag = info;
                subPubItem.Click += new EventHandler(item_fileshare_Click);

                item.DropDownItems.Add(subPubItem);


                RibbonButton subPubItem2 = new RibbonButton();
                subPubItem2.Text = this.ribbonButtonPic1_UploadFromWeb.Text;
                subPubItem2.ForceImageSize = true;
                subPubItem2.ToolTipDescription = this.GetImageServiceItemShareText(info);
                subPubItem2.Tag = info;
                subPubItem2.Click += new EventHandler(item_Click);

                item.DropDownItems.Add(subPubItem2);

		    }

            // Only services with a home page get the online section: a separator, a navigate
            // entry, a file upload entry, and an entry that publishes the image through the web.
            // They are added in that order, which is their order in the menu.
            if (!string.IsNullOrEmpty(info.GetHomePage()))
            {
                RibbonSeparator separator = new RibbonSeparator(this.ribbonSeparatorOnline.Text);

                item.DropDownItems.Add(separator);


                RibbonButton subPubItem2 = new RibbonButton();
                subPubItem2.Text = this.ribbonButtonPic_NavigateToMyWeb.Text;
                subPubItem2.Tag = info;
                subPubItem2.Click += subPubItem4_Click;
                item.DropDownItems.Add(subPubItem2);


                RibbonButton mitem2 = new RibbonButton();
                mitem2.Tag = info;
                mitem2.Text = this.ribbonButtonFile_Upload.Text;

                mitem2.Click += subPubItem2_Click;
                item.DropDownItems.Add(mitem2);


                RibbonButton mitem1 = new RibbonButton();
                mitem1.Tag = info;
                mitem1.Text = this.ribbonButtonPic_LearnMore.Text;

                mitem1.Click += subPubItem3_Click;
                item.DropDownItems.Add(mitem1);
            }
		    
		    return item;
		}
		
		/// <summary>
		/// Drop-down file upload entry; like the main button, it relies on Tag holding the
		/// ShareServiceInfo set when the entry was built.
		/// </summary>
		private void subPubItem2_Click(object sender, EventArgs e)
		{
		    GalroNix.Windows.Forms.Ribbons.RibbonButton button = sender as GalroNix.Windows.Forms.Ribbons.RibbonButton;
		    ShareServiceInfo info = button.Tag as ShareServiceInfo;

            this.ShareFileCore(info, this.ActiveWorkspaceFileProvider);
		}


		private void item_fileshare_Click(object sender, EventArgs e)
		{
		    GalroNix.Windows.Forms.Ribbons.RibbonButton button = sender as GalroNix.Windows.Forms.Ribbons.RibbonButton;
		    ShareServiceInfo info = button.Tag as ShareServiceInfo;
		    
		    this.fileshare_Click(info);
		}



        void subPubItem4_Click(object sender, EventArgs e)
        {
            RibbonButton button = sender as RibbonButton;
            ShareServiceInfo info = button.Tag as ShareServiceInfo;

            // Opens the service's web page through PublishManager; no workspace content is read.
            PublishManager.Default.NavigateToWeb(info);
        }
        void subPubItem3_Click(object sender, EventArgs e)
        {
            RibbonButton button = sender as RibbonButton;
            ShareServiceInfo info = button.Tag as ShareServiceInfo;

            // Returns quietly when no host has supplied an image provider.
            if (this.ActiveWorkspaceImageProvider == null) return;

            ImageSourceInfo iInfo = this.ActiveWorkspaceImageProvider.Invoke();

            PublishManager.Default.PublishImageThroughWeb(info, iInfo.ImageFileProvider, iInfo.Title, iInfo.Form);
        }

        /// <summary>
        /// Shared by the image gallery buttons and the image drop-down entries; the service comes
        /// from the sender's Tag.
        /// </summary>
        void item_Click(object sender, EventArgs e)
        {
		    GalroNix.Windows.Forms.Ribbons.RibbonButton button = sender as GalroNix.Windows.Forms.Ribbons.RibbonButton;
		    ShareServiceInfo info = button.Tag as ShareServiceInfo;
		    
		    this.uploadimg_Click(info);
        }


        private void uploadimg_Click(ShareServiceInfo info)
        {
            this.ShareImageCore(info, this.ActiveWorkspaceImageProvider);
        }

        /// <summary>
        /// Single path for image publishing. The provider is invoked only at click time, so the
        /// image reflects the workspace's current state, and a null provider ends the call.
        /// </summary>
        private void ShareImageCore(ShareServiceInfo info, Func<ImageSourceInfo> imageProvider)
        {
            if (imageProvider == null) return;

            ImageSourceInfo iInfo = imageProvider.Invoke();

            PublishManager.Default.PublishImage(info, iInfo.ImageFileProvider, iInfo.Title, iInfo.Form);
        }

        private void fileshare_Click(ShareServiceInfo info)
        {
            this.ShareFileCore(info, this.ActiveWorkspaceFileProvider);
        }
        /// <summary>
        /// Common end of the file-sharing clicks; it ends without publishing when the provider
        /// yields null, meaning there is no file to upload.
        /// </summary>
        private void ShareFileCore(ShareServiceInfo info, Func<FileSourceInfo> fileProvider)
        {
            FileSourceInfo iInfo = fileProvider.Invoke();

            if (iInfo == null) return;  // 无法获取到需要上载的文件

            PublishManager.Default.PublishFile(info, iInfo.FilePath, iInfo.Form);
        }
		
		private void InitializeSevicePanelItems()
		{
		    RibbonButton item1;
		    RibbonButton item2;
		    
		    foreach (ShareServiceInfo s in ShareServiceManager.Default.ImageServices)
		    {
		        item1 = this.CreateSevicePanelItem(s);
		        item2 = this.CreateSevicePanelItem(s);

                ribbonGalleryShareImage.Items.Add(item1);
                ribbonGalleryShareFile.Items.Add(item2);
                
		    }
		}

        private static string ImageSendTextFormat = Properties.Resources.ImageServiceDescriptionFormat;
		
		private string GetImageServiceItemShareText(ShareServiceInfo info)
		{
		    return string.Format(ImageSendTextFormat, info.Text);
		}
		
		private RibbonButton CreateSevicePanelItem(ShareServiceInfo info)
		{
		    RibbonButton item = new RibbonButton();
		    item.Tag = info;
		    item.Text = info.Text;
		    item.ToolTipDescription = info.Description;
            if (string.IsNullOrEmpty(item.ToolTipDescription))
            {
                item.ToolTipDescription = GetImageServiceItemShareText(info);
            }
		    item.Image = info.Image;
		    item.SmallImage = info.SmallImage;

		    
		    // Only services with several items become split buttons; the rest are plain buttons
		    // whose click goes straight to item_Click.
		    if (info.ContainsMultiItems)
		        item.Style = RibbonButtonStyle.Split;
		    else
                item.Style = RibbonButtonStyle.Button;
		    
		    
		    item.Click += this.item_Click;
		    
		    // The extra upload entry is added only when the service has both a publisher and
		    // several items; it runs the same item_Click as the main button.
		    if (info.HasPublisher && info.ContainsMultiItems)
		    {
                RibbonButton subPubItem = new RibbonButton();
                subPubItem.Text = this.ribbonButtonPic1_UploadFromWeb.Text;
                subPubItem.Image = item.Image;
                subPubItem.SmallImage = item.Image;
                subPubItem.ForceImageSize = true;
                subPubItem.ToolTipDescription = item.ToolTipDescription;
                subPubItem.Tag = info;
                subPubItem.Click += this.item_Click;

                item.DropDownItems.Add(subPubItem);
		    }

            // Same online section as for cloud services, minus the file upload entry.
            if (!string.IsNullOrEmpty(info.GetHomePage()))
            {
                RibbonSeparator separator = new RibbonSeparator(this.ribbonSeparatorOnline.Text);

                item.DropDownItems.Add(separator);


                RibbonButton subPubItem2 = new RibbonButton();
                subPubItem2.Text = this.ribbonButtonPic_NavigateToMyWeb.Text;
                subPubItem2.Tag = info;
                subPubItem2.Click += subPubItem4_Click;
                item.DropDownItems.Add(subPubItem2);


                RibbonButton mitem1 = new RibbonButton();
                mitem1.Tag = info;
                mitem1.Text = this.ribbonButtonPic_LearnMore.Text;

                mitem1.Click += subPubItem3_Click;
                item.DropDownItems.Add(mitem1);
            }

		    
		    return item;
		}
		
		/// <summary>
		/// Each wallpaper button's Tag holds a ScaleStyles value set in InitializeComponent; the
		/// split button itself carries Center, so clicking its main part centers the image. A null
		/// image info ends the call before the wallpaper changes.
		/// </summary>
		private void wallpaperstyle_Click(object sender, EventArgs e)
		{
			ScaleStyles style = (ScaleStyles)((RibbonButton)sender).Tag;
			
			ImageSourceInfo imgInfo = this.ActiveWorkspaceImageProvider.Invoke();
			if (imgInfo == null) return;  // 无法获取到需要上载的文件

			WallpaperManager.Default.SetWallpaper(imgInfo.ImageFileProvider, style);
		}
		
		/// <summary>
		/// Used by both ribbonButtonWebEmail and ribbonButtonLocalEmail; it opens the MAPI send
		/// dialog with the file as the one attachment, owned by the source form's window.
		/// </summary>
		private void emailshare_Click(object sender, EventArgs e)
		{
		    FileSourceInfo fileInfo = this.ActiveWorkspaceFileProvider.Invoke();
		    

		    if (fileInfo == null)
		        return;  // 无法获取到需要上载的文件
		    
		    MAPI.SendDialog(new string[]{fileInfo.FilePath}, fileInfo.Form.Handle);
		}
		
		private void emailimg_Click(object sender, EventArgs e)
		{
            ImageSourceInfo info = this.ActiveWorkspaceImageProvider.Invoke();

            if (info == null)
                return;  // 无法获取到需要上载的文件

            // The image is first written out to a temporary file, because the send dialog is given
            // file paths, not image data.
            TempFile tempFile = PublishManager.CreateImageTempFile(info);
            
			MAPI.SendDialog(new string[]{tempFile.FileName}, info.Form.Handle);
		}
		
		private void resotre_Click(object sender, EventArgs e)
		{
			// Restoring needs a saved original wallpaper; without one, the user gets an error
			// message and nothing changes.
			if (!WallpaperManager.Default.ExistsOriginalWallpaper)
			{
				MessageService.Error(Properties.Resources.YouHaventSetWallpaperBefore, null, null);
				return;
			}
			
			WallpaperManager.Default.RestoreWallpaper();
		}
		
	
		public void MergeTo(GalroNix.Windows.Forms.Ribbons.RibbonTab positionTab)
		{
		    // Inserts the tab into the ribbon that owns positionTab, directly after it, so
		    // positionTab must already belong to a ribbon.
		    Ribbon ribbon = positionTab.Owner;
		    ribbon.Tabs.InsertAfter(positionTab, this.Tabs);
		    
		}
		
		public IEnumerable<RibbonTab> Tabs
		{
		    get
		    {
		         // Returns a new array on each call, holding the one tab built in
		         // InitializeComponent.
		         return new RibbonTab[] {this.ribbonTabScreen};
		    }
		}
		
		private void uploadimgimmediately_Click(object sender, EventArgs e)
		{
            if (this.ActiveWorkspaceImageProvider == null) return;

            ImageSourceInfo info = this.ActiveWorkspaceImageProvider.Invoke();
            
            // Opens the image share helper instead of publishing to a chosen service.
            PublishManager.Default.ShowImageShareHelper(info.ImageFileProvider, info.Title, info.Form);
            
		}
		
		private void uploadfileimmediately_Click(object sender, EventArgs e)
		{
		    // Same pattern as the image variant, but a null file result also ends the call before
		    // the file share helper opens.
		    if (this.ActiveWorkspaceFileProvider == null) return;

		    FileSourceInfo info = this.ActiveWorkspaceFileProvider.Invoke();

		    if (info == null)
		        return; // 无法获取到需要上载的文件

		    PublishManager.Default.ShowFileShareHelper(info.FilePath, info.Form);
		}
		
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only managed disposal releases the components container; the base class then
			// finishes its own cleanup.
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.ribbonTabScreen = new GalroNix.Windows.Forms.Ribbons.RibbonTab();
            this.ribbonGroupWallpaper = new GalroNix.Windows.Forms.Ribbons.RibbonGroup();
            this.ribbonButtonWallpapersDialog = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonButtonWallpaperStrecth = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonButtonWallpaperFit = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonButtonWallpaperTitle = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonButtonWallpaperCenter = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonSeparatorSetWallpaperMenus = new GalroNix.Windows.Forms.Ribbons.RibbonSeparator();
            this.ribbonButtonWallpaperRestore = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonGroupWebMail = new GalroNix.Windows.Forms.Ribbons.RibbonGroup();
            this.ribbonButtonWebEmail = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonButtonLocalEmail = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonButtonSaveAttachment = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonGroupShare = new GalroNix.Windows.Forms.Ribbons.RibbonGroup();
            this.ribbonGalleryShareImage = new GalroNix.Windows.Forms.Ribbons.RibbonGallery();
            this.ribbonGalleryShareFile = new GalroNix.Windows.Forms.Ribbons.RibbonGallery();
            this.ribbonButtonPic_UploadToWeb = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonGroupMailAttachment = new GalroNix.Windows.Forms.Ribbons.RibbonGroup();
            this.galleryMail = new GalroNix.Windows.Forms.Ribbons.RibbonGallery();
            this.galleryWebSpace = new GalroNix.Windows.Forms.Ribbons.RibbonGallery();
            this.ribbonButtonAttachmentWebShare = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonGroupMailTo = new GalroNix.Windows.Forms.Ribbons.RibbonGroup();
            this.ribbonGalleryMailAttachmentEmail = new GalroNix.Windows.Forms.Ribbons.RibbonGallery();
            this.galleryAttachSpace = new GalroNix.Windows.Forms.Ribbons.RibbonGallery();
            this.ribbonItemsComponent = new GalroNix.Windows.Forms.Ribbons.RibbonItemsComponent();
            this.ribbonButtonPic1_UploadFromWeb = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonButtonPic_SaveLocal = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonSeparatorOnline = new GalroNix.Windows.Forms.Ribbons.RibbonSeparator();
            this.ribbonButtonPic_NavigateToMyWeb = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonButtonPic_LearnMore = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonButtonPic1_UploadFromEmail = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonButtonPic_SetAsWallpaper = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.ribbonButtonFile_Upload = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
            this.SuspendLayout();
            // 
            // ribbonTabScreen
            // 
            this.ribbonTabScreen.Groups.Add(this.ribbonGroupWallpaper);
            this.ribbonTabScreen.Groups.Add(this.ribbonGroupWebMail);
            this.ribbonTabScreen.Groups.Add(this.ribbonGroupShare);
            this.ribbonTabScreen.Groups.Add(this.ribbonGroupMailAttachment);
            this.ribbonTabScreen.Groups.Add(this.ribbonGroupMailTo);
            this.ribbonTabScreen.Key = StringTable.GetString25();
            this.ribbonTabScreen.Name = StringTable.GetString25();
            this.ribbonTabScreen.Text = StringTable.GetString26();
            // 
            // ribbonGroupWallpaper
            // 
            this.ribbonGroupWallpaper.Items.Add(this.ribbonButtonWallpapersDialog);
            this.ribbonGroupWallpaper.Key = StringTable.GetString27();
            this.ribbonGroupWallpaper.Name = StringTable.GetString27();
            this.ribbonGroupWallpaper.Text = StringTable.GetString28();
            // 
            // ribbonButtonWallpapersDialog
            // 
            this.ribbonButtonWallpapersDialog.DropDownItems.Add(this.ribbonButtonWallpaperCenter);
            this.ribbonButtonWallpapersDialog.DropDownItems.Add(this.ribbonButtonWallpaperStrecth);
            this.ribbonButtonWallpapersDialog.DropDownItems.Add(this.ribbonButtonWallpaperTitle);
            this.ribbonButtonWallpapersDialog.DropDownItems.Add(this.ribbonSeparatorSetWallpaperMenus);
            this.ribbonButtonWallpapersDialog.DropDownItems.Add(this.ribbonButtonWallpaperRestore);
            this.ribbonButtonWallpapersDialog.Image = global::GalroNix.WeLive.Share.Properties.Resources.Wallpaper32;
            this.ribbonButtonWallpapersDialog.Key = StringTable.GetString29();
            this.ribbonButtonWallpapersDialog.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.DropDown;
            this.ribbonButtonWallpapersDialog.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.DropDown;
            this.ribbonButtonWallpapersDialog.Name = StringTable.GetString29();
            this.ribbonButtonWallpapersDialog.SmallImage = global::GalroNix.WeLive.Share.Properties.Resources.Wallpaper16;
            this.ribbonButtonWallpapersDialog.Style = GalroNix.Windows.Forms.Ribbons.RibbonButtonStyle.Split;
            this.ribbonButtonWallpapersDialog.Tag = GalroNix.Platform.Wallpapers.ScaleStyles.Center;
            this.ribbonButtonWallpapersDialog.Text = StringTable.GetString30();
            this.ribbonButtonWallpapersDialog.Click += new System.EventHandler(this.wallpaperstyle_Click);
            this.ribbonButtonWallpaperStrecth.Key = StringTable.GetString31();
            this.ribbonButtonWallpaperStrecth.Name = StringTable.GetString31();
            this.ribbonButtonWallpaperStrecth.Tag = GalroNix.Platform.Wallpapers.ScaleStyles.Stretch;
            this.ribbonButtonWallpaperStrecth.Text = StringTable.GetString32();
            this.ribbonButtonWallpaperStrecth.Click += new System.EventHandler(this.wallpaperstyle_Click);
            this.ribbonButtonWallpaperFit.Key = StringTable.GetString33();
            this.ribbonButtonWallpaperFit.Name = StringTable.GetString33();
            this.ribbonButtonWallpaperFit.Tag = GalroNix.Platform.Wallpapers.ScaleStyles.BestFit;
            this.ribbonButtonWallpaperFit.Text = StringTable.GetString34();
            this.ribbonButtonWallpaperFit.Click += new System.EventHandler(this.wallpaperstyle_Click);
            this.ribbonButtonWallpaperTitle.Key = StringTable.GetString35();
            this.ribbonButtonWallpaperTitle.Name = StringTable.GetString35();
            this.ribbonButtonWallpaperTitle.Tag = GalroNix.Platform.Wallpapers.ScaleStyles.Tile;
            this.ribbonButtonWallpaperTitle.Text = StringTable.GetString36();
            this.ribbonButtonWallpaperTitle.Click += new System.EventHandler(this.wallpaperstyle_Click);
            this.ribbonButtonWallpaperCenter.Key = StringTable.GetString37();
            this.ribbonButtonWallpaperCenter.Name = StringTable.GetString37();
            this.ribbonButtonWallpaperCenter.Tag = GalroNix.Platform.Wallpapers.ScaleStyles.Center;
            this.ribbonButtonWallpaperCenter.Text = StringTable.GetString38();
            this.ribbonButtonWallpaperCenter.Click += new System.EventHandler(this.wallpaperstyle_Click);
            this.ribbonSeparatorSetWallpaperMenus.Key = StringTable.GetString39();
            this.ribbonSeparatorSetWallpaperMenus.Name = StringTable.GetString39();
            this.ribbonButtonWallpaperRestore.Image = global::GalroNix.WeLive.Share.Properties.Resources.RestoreWallpaper32;
            this.ribbonButtonWallpaperRestore.Key = StringTable.GetString40();
            this.ribbonButtonWallpaperRestore.Name = StringTable.GetString40();
            this.ribbonButtonWallpaperRestore.SmallImage = global::GalroNix.WeLive.Share.Properties.Resources.RestoreWallpaper16;
            this.ribbonButtonWallpaperRestore.Text = StringTable.GetString41();
            this.ribbonButtonWallpaperRestore.ToolTipDescription = StringTable.GetString42();
            this.ribbonButtonWallpaperRestore.Click += new System.EventHandler(this.resotre_Click);
            this.ribbonGroupWebMail.Items.Add(this.ribbonButtonWebEmail);
            this.ribbonGroupWebMail.Key = StringTable.GetString43();
            this.ribbonGroupWebMail.Name = StringTable.GetString43();
            this.ribbonGroupWebMail.Text = StringTable.GetString44();
            this.ribbonButtonWebEmail.DropDownItems.Add(this.ribbonButtonLocalEmail);
            this.ribbonButtonWebEmail.DropDownItems.Add(this.ribbonButtonSaveAttachment);
            this.ribbonButtonWebEmail.Image = global::GalroNix.WeLive.Share.Properties.Resources.SendEmail32;
            this.ribbonButtonWebEmail.Key = StringTable.GetString45();
            this.ribbonButtonWebEmail.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.DropDown;
            this.ribbonButtonWebEmail.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.DropDown;
            this.ribbonButtonWebEmail.Name = StringTable.GetString45();
            this.ribbonButtonWebEmail.SmallImage = global::GalroNix.WeLive.Share.Properties.Resources.SendEmail16;
            this.ribbonButtonWebEmail.Style = GalroNix.Windows.Forms.Ribbons.RibbonButtonStyle.Split;
            this.ribbonButtonWebEmail.Text = StringTable.GetString46();
            this.ribbonButtonWebEmail.ToolTipDescription = StringTable.GetString47();
            this.ribbonButtonWebEmail.Click += new System.EventHandler(this.emailshare_Click);
            this.ribbonButtonLocalEmail.Text = StringTable.GetString48();
            this.ribbonButtonLocalEmail.Click += new System.EventHandler(this.emailshare_Click);
            this.ribbonButtonSaveAttachment.Text = StringTable.GetString49();
            this.ribbonButtonSaveAttachment.Click += new System.EventHandler(this.emailimg_Click);
            this.ribbonGroupShare.Items.Add(this.ribbonGalleryShareImage);
            this.ribbonGroupShare.Items.Add(this.ribbonButtonPic_UploadToWeb);
            this.ribbonGroupShare.Key = StringTable.GetString50();
            this.ribbonGroupShare.Name = StringTable.GetString50();
            this.ribbonGroupShare.Text = StringTable.GetString51();
            this.ribbonGalleryShareImage.AutoFill = true;
            this.ribbonGalleryShareImage.ButtonsSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.DropDown;
            this.ribbonGalleryShareImage.DropDownItems.Add(this.ribbonGalleryShareFile);
            this.ribbonGalleryShareImage.ItemsSizeInDropwDownMode = new System.Drawing.Size(7, 5);
            this.ribbonGalleryShareImage.Key = StringTable.GetString52();
            this.ribbonGalleryShareImage.Name = StringTable.GetString52();
            this.ribbonGalleryShareImage.Text = StringTable.GetString53();
            this.ribbonGalleryShareFile.ButtonsSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.DropDown;
            this.ribbonGalleryShareFile.ItemsSizeInDropwDownMode = new System.Drawing.Size(7, 5);
            this.ribbonButtonPic_UploadToWeb.Image = global::GalroNix.WeLive.Share.Properties.Resources.Image_Share_32;
            this.ribbonButtonPic_UploadToWeb.Key = StringTable.GetString54();
            this.ribbonButtonPic_UploadToWeb.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.DropDown;
            this.ribbonButtonPic_UploadToWeb.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.DropDown;
            this.ribbonButtonPic_UploadToWeb.Name = StringTable.GetString54();
            this.ribbonButtonPic_UploadToWeb.Text = StringTable.GetString7();
            this.ribbonButtonPic_UploadToWeb.ToolTipDescription = StringTable.GetString55();
            this.ribbonButtonPic_UploadToWeb.Click += new System.EventHandler(this.uploadimgimmediately_Click);
            this.ribbonGroupMailAttachment.Items.Add(this.galleryMail);
            this.ribbonGroupMailAttachment.Items.Add(this.ribbonButtonAttachmentWebShare);
            this.ribbonGroupMailAttachment.Key = StringTable.GetString56();
            this.ribbonGroupMailAttachment.Name = StringTable.GetString56();
            this.ribbonGroupMailAttachment.Text = StringTable.GetString57();
            this.galleryMail.ButtonsSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.DropDown;
            this.galleryMail.DropDownItems.Add(this.galleryWebSpace);
            this.galleryMail.ItemsSizeInDropwDownMode = new System.Drawing.Size(7, 5);
            this.galleryMail.Key = StringTable.GetString58();
            this.galleryMail.Name = StringTable.GetString58();
            this.galleryMail.Text = StringTable.GetString57();
            this.galleryWebSpace.ButtonsSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.DropDown;
            this.galleryWebSpace.ItemsSizeInDropwDownMode = new System.Drawing.Size(7, 5);
            this.galleryWebSpace.Text = StringTable.GetString57();
            this.ribbonButtonAttachmentWebShare.Image = global::GalroNix.WeLive.Share.Properties.Resources.Document_Share_32;
            this.ribbonButtonAttachmentWebShare.Key = StringTable.GetString59();
            this.ribbonButtonAttachmentWebShare.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.DropDown;
            this.ribbonButtonAttachmentWebShare.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.DropDown;
            this.ribbonButtonAttachmentWebShare.Name = StringTable.GetString59();
            this.ribbonButtonAttachmentWebShare.Text = StringTable.GetString60();
            this.ribbonButtonAttachmentWebShare.ToolTipDescription = StringTable.GetString61();
            this.ribbonButtonAttachmentWebShare.Click += new System.EventHandler(this.uploadfileimmediately_Click);
            this.ribbonGroupMailTo.Items.Add(this.ribbonGalleryMailAttachmentEmail);
            this.ribbonGroupMailTo.Key = StringTable.GetString62();
            this.ribbonGroupMailTo.Name = StringTable.GetString62();
            this.ribbonGroupMailTo.Text = StringTable.GetString63();
            this.ribbonGalleryMailAttachmentEmail.ButtonsSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.DropDown;
            this.ribbonGalleryMailAttachmentEmail.DropDownItems.Add(this.galleryAttachSpace);
            this.ribbonGalleryMailAttachmentEmail.ItemsSizeInDropwDownMode = new System.Drawing.Size(7, 5);
            this.ribbonGalleryMailAttachmentEmail.ItemsWideInLargeMode = 4;
            this.ribbonGalleryMailAttachmentEmail.ItemsWideInMediumMode = 2;
            this.ribbonGalleryMailAttachmentEmail.Key = StringTable.GetString64();
            this.ribbonGalleryMailAttachmentEmail.Name = StringTable.GetString64();
            this.ribbonGalleryMailAttachmentEmail.Text = StringTable.GetString63();
            this.galleryAttachSpace.ButtonsSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.DropDown;
            this.galleryAttachSpace.ItemsSizeInDropwDownMode = new System.Drawing.Size(7, 5);
            this.galleryAttachSpace.Text = StringTable.GetString65();
            this.ribbonItemsComponent.Items.Add(this.ribbonButtonPic1_UploadFromWeb);
            this.ribbonItemsComponent.Items.Add(this.ribbonButtonPic_SaveLocal);
            this.ribbonItemsComponent.Items.Add(this.ribbonSeparatorOnline);
            this.ribbonItemsComponent.Items.Add(this.ribbonButtonPic_NavigateToMyWeb);
            this.ribbonItemsComponent.Items.Add(this.ribbonButtonPic_LearnMore);
            this.ribbonItemsComponent.Items.Add(this.ribbonButtonPic1_UploadFromEmail);
            this.ribbonItemsComponent.Items.Add(this.ribbonButtonPic_SetAsWallpaper);
            this.ribbonItemsComponent.Items.Add(this.ribbonButtonFile_Upload);
            this.ribbonItemsComponent.Tag = null;
            this.ribbonButtonPic1_UploadFromWeb.Text = StringTable.GetString66();
            this.ribbonButtonPic_SaveLocal.Text = StringTable.GetString67();
            this.ribbonSeparatorOnline.Text = StringTable.GetString68();
            this.ribbonButtonPic_NavigateToMyWeb.Text = StringTable.GetString69();
            this.ribbonButtonPic_LearnMore.Text = StringTable.GetString70();
            this.ribbonButtonPic1_UploadFromEmail.Text = StringTable.GetString71();
            this.ribbonButtonPic_SetAsWallpaper.Text = StringTable.GetString72();
            this.ribbonButtonFile_Upload.Text = StringTable.GetString73();
            // 
            // WorkbenchRibbonCommandView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = StringTable.GetString74();
            this.Size = new System.Drawing.Size(1424, 266);
            this.ResumeLayout(false);

		}
	}
}
