/*
 * Publishes a session item to a desktop blogging client through COM. PublishItem looks up the
 * item's file name and title in the session XML. It copies the incoming stream to a temporary file
 * that keeps that file name's extension, then calls BlogItem with the title and the temporary
 * path. BlogItem and ShowConfigurationSettings each first check the registry for the client's COM
 * class and throw if it is not there. BlogItem then creates the COM object and calls
 * BlogThisImageFile through ILiveWriterBlog.
 */
namespace GalroNix.WePaint.PublishPlugins
{
    using Microsoft.Win32;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml;
    using App.Strings;
    using GalroNix.Framework.IO;
    using GalroNix.WeLive.PublishPlugins;

    public partial class LiveWriterPlugin : SimplePublishPlugin
    {
        // Methods
        private bool IsLiveWriterInstalled()
        {
            // The key name comes from a format string and the client class's GUID. The only test
            // is whether that key exists under HKEY_CLASSES_ROOT. The key is opened read-only and
            // disposed at once.
            string name = string.Format(StringTable.GetString219(), typeof(LiveWriterBlogClient).GUID.ToString(StringTable.GetString220()));
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(name))
            {
                return (key != null);
            }
        }

        public override bool ShowConfigurationSettings(IWin32Window parentWindow, XmlDocument sessionXml, XmlDocument persistXml, IPublishProperties publishProperties)
        {
            if (!IsLiveWriterInstalled())
            {
                // An absent client is reported by throwing rather than returning false, so the
                // caller must catch the exception to show the message.
                throw new ApplicationException(StringTable.GetString221());
            }
            return true;
        }

        public void BlogItem(string title, string fileName)
        {
            if (!IsLiveWriterInstalled())
            {
                throw new ApplicationException(StringTable.GetString221());
            }
            ILiveWriterBlog blog = new LiveWriterBlogClient() as ILiveWriterBlog;
            blog.BlogThisImageFile(fileName, title, StringTable.GetString222());
        }

        public override bool PublishItem(IWin32Window parentWindow, string mediaObjectId, Stream stream, XmlDocument sessionXml, IPublishProperties publishProperties, IPublishProgressCallback callback, EventWaitHandle cancelEvent)
        {
            string str;
            string str2;
            List<string> list;
            // An unknown mediaObjectId returns false before the stream is read or a temporary file
            // is made.
            if (!SessionLoadItemInfo(sessionXml, mediaObjectId, out str, out str2, out list))
            {
                return false;
            }
            // The session file name's extension is appended to the temporary path, so a session
            // name of photo.jpg gives a path like tmpA1.tmp.jpg.
            String fileName = Path.GetTempFileName() + Path.GetExtension(str);
            using (FileStream desStream = new FileStream(fileName, FileMode.OpenOrCreate))
            {
                // The using block closes the copy before BlogItem runs, so the client gets a
                // finished file.
                StreamUtility.CopyStream(stream, desStream, false, 256, null);
                desStream.Close();
            }
            BlogItem(str2, fileName);
            // Progress goes straight to 100 only after BlogThisImageFile returns. If that call
            // throws, no progress is reported.
            callback.SetPublishProgress(100);
            return true;
        }

        /// <summary>
        /// All three outputs are set first, so they hold empty values when the method returns
        /// false. Once the item node is found, the file-name and title child elements must both
        /// exist. The tags element is optional; when it is missing, tags stays empty. Otherwise the
        /// inner text of each matching tag node is added in document order.
        /// </summary>
        public static bool SessionLoadItemInfo(XmlDocument sessionXml, string mediaObjectId, out string filename, out string title, out List<string> tags)
        {
            filename = string.Empty;
            title = string.Empty;
            tags = new List<string>();
            XmlNode node = sessionXml.DocumentElement.SelectSingleNode(string.Format(StringTable.GetString223(), mediaObjectId));
            if (node != null)
            {
                XmlElement element = node.SelectSingleNode(StringTable.GetString79()) as XmlElement;
                filename = element.InnerText;
                element = node.SelectSingleNode(StringTable.GetString83()) as XmlElement;
                title = element.InnerText;
                element = node.SelectSingleNode(StringTable.GetString224()) as XmlElement;
                if (element != null)
                {
                    XmlNodeList list = element.SelectNodes(StringTable.GetString225());
                    foreach (XmlNode node2 in list)
                    {
                        tags.Add(node2.InnerText);
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// This is a dual COM interface bound by its GUID. Its methods map to the COM vtable in the
        /// order declared, so members must not be reordered, removed or inserted.
        /// </summary>
        [ComImport, Guid("D7E5B1EC-FEEA-476C-9CE1-BC5C3E2DB662"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
        private interface ILiveWriterBlog
        {
            void NewPost();
            void OpenPost();
            void BlogThisLink(string bstrUrl, string bstrTitle, string bstrAuthor);
            void BlogThisSnippet(string bstrSnippetHTML, string bstrAuthor, string bstrSourceUrl, string bstrSourceTitle, bool bIsExcerpt);
            void BlogThisImageUrl(string bstrUrl, string bstrTitle, string bstrAuthor);
            void BlogThisImageFile(string bstrPath, string bstrTitle, string bstrAuthor);
            void BlogThisFeedItem(string bstrUrl, string bstrCommentUrl, string bstrTitle, string bstrSourceName, string bstrSourceHomepageUrl, string bstrSourceFeedUrl, string bstrAuthor, string bstrDateCreated);
            void ShowOptions(string bstrOptionsPage);
        }

    }

}
