/*
 * Builds three lists of share-service entries when the object is created: image services, cloud
 * services, and other services. Each fixed entry pairs display text and a bundled 32-pixel bitmap
 * with some of these: an upload URL, a homepage, a publisher id, or a publisher type. The
 * other-services list ends with one entry for each extension node, from the list created in
 * Initialize, whose category matches a given string. The lists are public and can be changed, so
 * callers read them straight after construction.
 */
using Mono.Addins;
using System.Collections.Generic;
using System.Drawing.Imaging;
using App.Strings;
using GalroNix.Framework;
using GalroNix.Framework.ComponentModel;
using GalroNix.Framework.IO;
using GalroNix.WeLive.PublishPlugins;
using GalroNix.WePaint.PublishPlugins;

namespace GalroNix.WeLive.Share
{
    public class ShareServiceManager : DefaultObject<ShareServiceManager>
    {
        /// <summary>
        /// Null until Initialize runs; after that it holds every publish extension node found at
        /// the extension path, not only the ones copied into OthersServices.
        /// </summary>
        public ExtensionItemList<PublishExtensionNode> Nodes;
        /// <summary>
        /// The three lists are created when the fields are declared, so they exist before the
        /// constructor calls Initialize and are never null.
        /// </summary>
        public List<ShareServiceInfo> ImageServices = new List<ShareServiceInfo>();
        public List<ShareServiceInfo> CloudServices = new List<ShareServiceInfo>();
        public List<ShareServiceInfo> OthersServices = new List<ShareServiceInfo>();

        public ShareServiceManager()
        {
            // Populating here means a new instance is complete without a separate setup call.
            Initialize();
        }

        /// <summary>
        /// The lists are not cleared first, so each further call appends another copy of every
        /// entry and rebuilds Nodes.
        /// </summary>
        public void Initialize()
        {
            // The first seven image entries set an upload URL, text, image and publisher id.
            ImageServices.Add(new ShareServiceInfo()
            {
                WebUploadUrl = StringTable.GetString106(),
                Text = StringTable.GetString107(),
                Image = Properties.Resources.Facebook32,
                PublisherId = StringTable.GetString108()
            });

            ImageServices.Add(new ShareServiceInfo()
            {
                WebUploadUrl = StringTable.GetString109(),
                Text = StringTable.GetString110(),
                Image = Properties.Resources.Twitter32,
                PublisherId = StringTable.GetString111()
            });

            ImageServices.Add(new ShareServiceInfo()
            {
                WebUploadUrl = StringTable.GetString112(),
                Text = StringTable.GetString113(),
                Image = Properties.Resources.Picasa32,
                PublisherId = StringTable.GetString114()
            });

            ImageServices.Add(new ShareServiceInfo()
            {
                WebUploadUrl = StringTable.GetString115(),
                Text = StringTable.GetString116(),
                Image = Properties.Resources.Flickr32,
                PublisherId = StringTable.GetString117()
            });

            ImageServices.Add(new ShareServiceInfo()
            {
                WebUploadUrl = StringTable.GetString118(),
                Text = StringTable.GetString119(),
                Image = Properties.Resources.ImageShack32,
                PublisherId = StringTable.GetString120()
            });

            ImageServices.Add(new ShareServiceInfo()
            {
                WebUploadUrl = StringTable.GetString121(),
                Text = StringTable.GetString122(),
                Image = Properties.Resources.Photobucket32,
                PublisherId = StringTable.GetString123()
            });

            ImageServices.Add(new ShareServiceInfo()
            {
                WebUploadUrl = StringTable.GetString124(),
                Text = StringTable.GetString125(),
                Image = Properties.Resources.Imgur32,
                PublisherId = StringTable.GetString126()
            });

            // The SmugMug32 entry sets a homepage instead of an upload URL. The seven entries
            // after it set only an upload URL, text and image, with no publisher id.
            ImageServices.Add(new ShareServiceInfo()
            {
                Homepage = StringTable.GetString127(),
                Text = StringTable.GetString128(),
                Image = Properties.Resources.SmugMug32,
                PublisherId = StringTable.GetString129()
            });    
       
            ImageServices.Add(new ShareServiceInfo()
            {
                WebUploadUrl = StringTable.GetString130(),
                Text = StringTable.GetString131(),
                Image = Properties.Resources.Tinypic32
            });

            ImageServices.Add(new ShareServiceInfo()
            {
                WebUploadUrl = StringTable.GetString132(),
                Text = StringTable.GetString133(),
                Image = Properties.Resources.Dribbble32
            });

            ImageServices.Add(new ShareServiceInfo()
            {
                WebUploadUrl = StringTable.GetString134(),
                Text = StringTable.GetString135(),
                Image = Properties.Resources.Minus32
            });

            ImageServices.Add(new ShareServiceInfo()
            {
                WebUploadUrl = StringTable.GetString136(),
                Text = StringTable.GetString137(),
                Image = Properties.Resources.Jalbum32
            });

            ImageServices.Add(new ShareServiceInfo()
            {
                WebUploadUrl = StringTable.GetString138(),
                Text = StringTable.GetString139(),
                Image = Properties.Resources.BlueMelon32
            });

            ImageServices.Add(new ShareServiceInfo()
            {
                WebUploadUrl = StringTable.GetString140(),
                Text = StringTable.GetString141(),
                Image = Properties.Resources.ImageBam32
            });

            ImageServices.Add(new ShareServiceInfo()
            {
                WebUploadUrl = StringTable.GetString142(),
                Text = StringTable.GetString143(),
                Image = Properties.Resources._23Hq32
            });

            // Of the cloud entries, only the Box32 entry sets a publisher id. The Box32 and
            // Dropbox32 entries also set a homepage, and the rest set only an upload URL, text and
            // image.
            CloudServices.Add(new ShareServiceInfo()
            {
                Homepage = StringTable.GetString144(),
                WebUploadUrl = StringTable.GetString145(),
                Text = StringTable.GetString146(),
                Image = Properties.Resources.Box32,
                PublisherId = StringTable.GetString147()
            });

            CloudServices.Add(new ShareServiceInfo()
            {
                Homepage = StringTable.GetString148(),
                WebUploadUrl = StringTable.GetString149(),
                Text = StringTable.GetString150(),
                Image = Properties.Resources.Dropbox32,
            });

            CloudServices.Add(new ShareServiceInfo()
            {
                WebUploadUrl = StringTable.GetString151(),
                Text = StringTable.GetString152(),
                Image = Properties.Resources.GoogleDocs32,
            });

            CloudServices.Add(new ShareServiceInfo()
            {
                WebUploadUrl = StringTable.GetString153(),
                Text = StringTable.GetString154(),
                Image = Properties.Resources.SkyDrive32,
            });

            CloudServices.Add(new ShareServiceInfo()
            {
                WebUploadUrl = StringTable.GetString155(),
                Text = StringTable.GetString156(),
                Image = Properties.Resources.LiveMesh32,
            });
            
            CloudServices.Add(new ShareServiceInfo()
            {
                WebUploadUrl = StringTable.GetString157(),
                Text = StringTable.GetString158(),
                Image = Properties.Resources.Rapidshare32,
            });

            CloudServices.Add(new ShareServiceInfo()
            {
                WebUploadUrl = StringTable.GetString159(),
                Text = StringTable.GetString160(),
                Image = Properties.Resources.SugarSync32,
            });

            CloudServices.Add(new ShareServiceInfo()
            {
                WebUploadUrl = StringTable.GetString161(),
                Text = StringTable.GetString162(),
                Image = Properties.Resources.UbuntuOne32,
            });

            CloudServices.Add(new ShareServiceInfo()
            {
                WebUploadUrl = StringTable.GetString163(),
                Text = StringTable.GetString164(),
                Image = Properties.Resources.Mozy32,
            });

            // The two fixed other-service entries name a plugin class through PublisherType
            // instead of a URL or publisher id.
            OthersServices.Add(new ShareServiceInfo()
            {
                Text = StringTable.GetString165(),
                PublisherType = typeof(ClipboardPlugin),
                Image = Properties.Resources.Clipboard_32,
            });

            OthersServices.Add(new ShareServiceInfo()
            {
                Text = StringTable.GetString166(),
                PublisherType = typeof(LiveWriterPlugin),
                Image = Properties.Resources.WindowsLiveWriter_32,
            });

            // Rebuilt on each call, so Nodes always reflects the extension list as it is at the
            // time Initialize runs.
            Nodes = new ExtensionItemList<PublishExtensionNode>(StringTable.GetString94(), true);
            foreach (PublishExtensionNode node in Nodes)
            {
                // Only nodes in this one category become entries. They are appended after the
                // clipboard and writer entries, in the order the extension list yields them.
                if (node.Category == StringTable.GetString167())
                {
                    ShareServiceInfo info = new ShareServiceInfo();
                    info.Text = node.FriendlyName;
                    // Id is read through the Mono.Addins ExtensionNode base type. Category is set
                    // to the same string the filter matched, so these entries carry a category and
                    // the fixed ones do not.
                    info.PublisherId = ((ExtensionNode)node).Id;
                    info.Image = node.Image;
                    info.Category = StringTable.GetString167();

                    OthersServices.Add(info);
                }
            }
        }

    }
}
