namespace App.Strings
{
    /// <summary>
    /// The sharing layer's strings: the share tab's texts and names, the share services, the
    /// session XML's names, the resource base name and keys. The table is not in the repo; it is
    /// written plainly here with only the entries that the built code reads.
    /// </summary>
    internal static class StringTable
    {
        /// <summary>The id of the one item a publish session holds.</summary>
        public static string GetString4() { return "1"; }

        public static string GetString7() { return "Upload to Web"; }

        /// <summary>The share tab's keys, names, texts and tooltips.</summary>
        public static string GetString25() { return "shareTab"; }

        public static string GetString26() { return "Share"; }

        public static string GetString27() { return "wallpaperGroup"; }

        public static string GetString28() { return "Wallpaper"; }

        public static string GetString29() { return "wallpaperButton"; }

        public static string GetString30() { return "Set as Wallpaper"; }

        public static string GetString31() { return "wallpaperStretchButton"; }

        public static string GetString32() { return "Stretch"; }

        public static string GetString33() { return "wallpaperFitButton"; }

        public static string GetString34() { return "Fit"; }

        public static string GetString35() { return "wallpaperTileButton"; }

        public static string GetString36() { return "Tile"; }

        public static string GetString37() { return "wallpaperCenterButton"; }

        public static string GetString38() { return "Center"; }

        public static string GetString39() { return "wallpaperSeparator"; }

        public static string GetString40() { return "wallpaperRestoreButton"; }

        public static string GetString41() { return "Restore Wallpaper"; }

        public static string GetString42() { return "Puts back the wallpaper you had before."; }

        public static string GetString43() { return "emailGroup"; }

        public static string GetString44() { return "E-mail"; }

        public static string GetString45() { return "emailButton"; }

        public static string GetString46() { return "Send by E-mail"; }

        public static string GetString47() { return "Sends the image file as an e-mail attachment."; }

        public static string GetString48() { return "Send the File"; }

        public static string GetString49() { return "Send the Image"; }

        public static string GetString50() { return "shareImageGroup"; }

        public static string GetString51() { return "Share Image"; }

        public static string GetString52() { return "shareImageGallery"; }

        public static string GetString53() { return "Image Services"; }

        public static string GetString54() { return "uploadImageButton"; }

        public static string GetString55() { return "Shows the image to drag onto a web page."; }

        public static string GetString56() { return "shareFileGroup"; }

        public static string GetString57() { return "Share File"; }

        public static string GetString58() { return "shareFileGallery"; }

        public static string GetString59() { return "uploadFileButton"; }

        public static string GetString60() { return "Upload File to Web"; }

        public static string GetString61() { return "Shows the file to drag onto a web page."; }

        public static string GetString62() { return "sendToGroup"; }

        public static string GetString63() { return "Send To"; }

        public static string GetString64() { return "sendToGallery"; }

        public static string GetString65() { return "Others"; }

        public static string GetString66() { return "Upload the Image"; }

        public static string GetString67() { return "Save to Disk"; }

        public static string GetString68() { return "Online"; }

        public static string GetString69() { return "Go to the Website"; }

        public static string GetString70() { return "Upload the Image on the Website"; }

        public static string GetString71() { return "Upload the File"; }

        public static string GetString72() { return "Set as Wallpaper"; }

        public static string GetString73() { return "Upload the File on the Website"; }

        public static string GetString74() { return "WorkbenchRibbonCommandView"; }

        /// <summary>The kind of document an item is until the publish call names it.</summary>
        public static string GetString76() { return "file"; }

        /// <summary>Element names of an item in the session XML.</summary>
        public static string GetString79() { return "sourcefilepath"; }

        public static string GetString83() { return "title"; }

        /// <summary>A shared image's temporary file: {0} is a folder of its own, and the file is named after the title.</summary>
        public static string GetString88() { return "{0}/"; }

        public static string GetString89() { return ".png"; }

        /// <summary>The Mono.Addins extension path of the publish plug-ins.</summary>
        public static string GetString94() { return "/WeLive/Share/Publisher"; }

        /// <summary>The share services: each one's web pages, name and publish plug-in (the id of its Mono.Addins node).</summary>
        public static string GetString106() { return "http://www.facebook.com/"; }

        public static string GetString107() { return "Facebook"; }

        public static string GetString108() { return "GalroNix.WeLive.Facebook.FacebookPublishPlugin"; }

        public static string GetString109() { return "http://twitter.com/"; }

        public static string GetString110() { return "Twitter"; }

        public static string GetString111() { return "GalroNix.WeLive.Twitpic.PublishPlugin"; }

        public static string GetString112() { return "http://picasaweb.google.com/"; }

        public static string GetString113() { return "Picasa"; }

        public static string GetString114() { return "GalroNix.WeLive.PicasaWeb.PublishPlugin"; }

        public static string GetString115() { return "http://www.flickr.com/"; }

        public static string GetString116() { return "Flickr"; }

        public static string GetString117() { return "GalroNix.WeLive.Flickr.PublishPlugin"; }

        public static string GetString118() { return "http://imageshack.us/"; }

        public static string GetString119() { return "ImageShack"; }

        public static string GetString120() { return "GalroNix.WeLive.ImageShack.PublishPlugin"; }

        public static string GetString121() { return "http://photobucket.com/"; }

        public static string GetString122() { return "Photobucket"; }

        public static string GetString123() { return "GalroNix.WeLive.Photobucket.PublishPlugin"; }

        public static string GetString124() { return "http://imgur.com/"; }

        public static string GetString125() { return "Imgur"; }

        public static string GetString126() { return "GalroNix.WeLive.Imgur.PublishPlugin"; }

        public static string GetString127() { return "http://www.smugmug.com/"; }

        public static string GetString128() { return "SmugMug"; }

        public static string GetString129() { return "GalroNix.WeLive.SmugMug.PublishPlugin"; }

        public static string GetString130() { return "http://tinypic.com/"; }

        public static string GetString131() { return "TinyPic"; }

        public static string GetString132() { return "http://dribbble.com/"; }

        public static string GetString133() { return "Dribbble"; }

        public static string GetString134() { return "http://minus.com/"; }

        public static string GetString135() { return "Minus"; }

        public static string GetString136() { return "http://jalbum.net/"; }

        public static string GetString137() { return "Jalbum"; }

        public static string GetString138() { return "http://www.bluemelon.com/"; }

        public static string GetString139() { return "BlueMelon"; }

        public static string GetString140() { return "http://www.imagebam.com/"; }

        public static string GetString141() { return "ImageBam"; }

        public static string GetString142() { return "http://www.23hq.com/"; }

        public static string GetString143() { return "23hq"; }

        public static string GetString144() { return "http://www.box.net/"; }

        public static string GetString145() { return "http://www.box.net/files"; }

        public static string GetString146() { return "Box"; }

        public static string GetString147() { return "GalroNix.WeLive.Box.PublishPlugin"; }

        public static string GetString148() { return "http://www.dropbox.com/"; }

        public static string GetString149() { return "http://www.dropbox.com/home"; }

        public static string GetString150() { return "Dropbox"; }

        public static string GetString151() { return "http://docs.google.com/"; }

        public static string GetString152() { return "Google Docs"; }

        public static string GetString153() { return "http://skydrive.live.com/"; }

        public static string GetString154() { return "SkyDrive"; }

        public static string GetString155() { return "http://www.mesh.com/"; }

        public static string GetString156() { return "Live Mesh"; }

        public static string GetString157() { return "http://rapidshare.com/"; }

        public static string GetString158() { return "Rapidshare"; }

        public static string GetString159() { return "http://www.sugarsync.com/"; }

        public static string GetString160() { return "SugarSync"; }

        public static string GetString161() { return "http://one.ubuntu.com/"; }

        public static string GetString162() { return "Ubuntu One"; }

        public static string GetString163() { return "http://mozy.com/"; }

        public static string GetString164() { return "Mozy"; }

        public static string GetString165() { return "Clipboard"; }

        public static string GetString166() { return "Windows Live Writer"; }

        /// <summary>The category of the publish plug-ins shown with the others.</summary>
        public static string GetString167() { return "Others"; }

        /// <summary>The base name of the resources, and their keys as the resource class names them.</summary>
        public static string GetString170() { return "GalroNix.WeLive.Share.Properties.Resources"; }

        public static string GetString171() { return "_23Hq32"; }

        public static string GetString172() { return "BlueMelon32"; }

        public static string GetString173() { return "Box32"; }

        public static string GetString174() { return "Clipboard_32"; }

        public static string GetString175() { return "CloudServiceDescriptionFormat"; }

        public static string GetString176() { return "Complete"; }

        public static string GetString177() { return "Document_Share_32"; }

        public static string GetString178() { return "Dribbble32"; }

        public static string GetString179() { return "Dropbox32"; }

        public static string GetString180() { return "ErrorFormat"; }

        public static string GetString181() { return "Facebook32"; }

        public static string GetString182() { return "Failed"; }

        public static string GetString183() { return "Flickr32"; }

        public static string GetString184() { return "GoogleDocs32"; }

        public static string GetString185() { return "Image_Share_32"; }

        public static string GetString186() { return "ImageBam32"; }

        public static string GetString187() { return "ImageServiceDescriptionFormat"; }

        public static string GetString188() { return "ImageShack32"; }

        public static string GetString189() { return "Imgur32"; }

        public static string GetString190() { return "Jalbum32"; }

        public static string GetString191() { return "LiveMesh32"; }

        public static string GetString192() { return "Minus32"; }

        public static string GetString193() { return "Mozy32"; }

        public static string GetString194() { return "Outlook_32"; }

        public static string GetString195() { return "Photo_128"; }

        public static string GetString196() { return "Photobucket32"; }

        public static string GetString197() { return "Picasa32"; }

        public static string GetString198() { return "Rapidshare32"; }

        public static string GetString199() { return "RestoreWallpaper16"; }

        public static string GetString200() { return "RestoreWallpaper32"; }

        public static string GetString201() { return "SendEmail16"; }

        public static string GetString202() { return "SendEmail32"; }

        public static string GetString203() { return "SendImageTo"; }

        public static string GetString204() { return "SessionDataTemplate"; }

        public static string GetString205() { return "SkyDrive32"; }

        public static string GetString206() { return "SmugMug32"; }

        public static string GetString207() { return "SugarSync"; }

        public static string GetString208() { return "SugarSync32"; }

        public static string GetString209() { return "Tinypic32"; }

        public static string GetString210() { return "Twitter32"; }

        public static string GetString211() { return "UbuntuOne32"; }

        public static string GetString212() { return "Upload_128"; }

        public static string GetString213() { return "Wallpaper16"; }

        public static string GetString214() { return "Wallpaper32"; }

        public static string GetString215() { return "WindowsLiveWriter_32"; }

        public static string GetString216() { return "YouHaventSetWallpaperBefore"; }

        /// <summary>The class key of a COM class, and the GUID format it uses.</summary>
        public static string GetString219() { return @"CLSID\{0}"; }

        public static string GetString220() { return "B"; }

        public static string GetString221() { return "Windows Live Writer is not installed."; }

        /// <summary>The author a blog post from here names.</summary>
        public static string GetString222() { return "WePaint"; }

        /// <summary>An item of the session XML by its id, and its tags.</summary>
        public static string GetString223() { return "doc[@id='{0}']"; }

        public static string GetString224() { return "tags"; }

        public static string GetString225() { return "tag"; }
    }
}
