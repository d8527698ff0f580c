/*
 * Queries a remote photo search service and turns its XML reply into PhotoItem objects. Instance
 * GetImages and static AddImagesTo both go through SearchImages to _GetImages, which builds the
 * request URL from a table template, fetches the reply text and reads one photo per matching
 * element.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using App.Text;
using Gallery;
using ImageProviders;

namespace PhotoApi
{
    class PhotoSearchClient : IImageProvider
    {
        public const string AppId = @"YOUR_APP_ID";
        /// <summary>
        /// 获取单一搜索结果
        /// </summary>
        public List<PhotoItem> GetImages(string key, int page, int pageSize)
        {
            // Never returns null: a failed or empty search yields an empty list.
            var result  = new List<PhotoItem>();
            var list = SearchImages(key, page, pageSize);
            if (list != null)
                result.AddRange(list);
            return result; 
        }

        internal static void AddImagesTo(string key, int page, List<PhotoItem> mix)
        {
            // Passes pageSize as 0 and appends results to the caller's list, which is left
            // unchanged when none come back.
            var pics = SearchImages(key, page, 0);
            if (pics == null)
                return;
            mix.AddRange(pics);
        }

        internal static IEnumerable<PhotoItem> SearchImages(string key, int page, int pageSize = 0)
        {
            return _GetImages(key, page, pageSize);
        }


        private static IEnumerable<PhotoItem> _GetImages(string key, int page, int pageSize = 0)
        {
            string baseUrl = StringTable.GetString171();
            // The search key is escaped with Uri.EscapeDataString so spaces and reserved
            // characters cannot break the query string.
            var requestUrl = String.Format(baseUrl, StringTable.GetString172(), StringTable.GetString173(), StringTable.GetString174(), Uri.EscapeDataString(key), StringTable.GetString119(), page, pageSize, StringTable.GetString175(), StringTable.GetString175());

            var resStr = GalroNix.Net.RequestUtils.GetResponseText(requestUrl);
            // An empty reply and a reply with no matching elements both return null, not an empty
            // sequence.
            if (string.IsNullOrEmpty(resStr))
                return null;

            var doc = new XmlDocument();
            doc.LoadXml(resStr);

            var nodes = doc.GetElementsByTagName(StringTable.GetString176());
            if (nodes.Count > 0)
            {
                var result = new List<PhotoItem>();
                foreach (XmlElement n in nodes)
                {
                    // 表示图片的元素
                    var detailNode = n.ChildNodes[0] as XmlElement;
                    // The element's own attribute supplies the full-size URL and its first child's
                    // attribute the thumbnail URL.
                    var photo = new PhotoItem(n.GetAttribute(StringTable.GetString177()), detailNode.GetAttribute(StringTable.GetString178()));
                    photo.Title = n.GetAttribute(StringTable.GetString179());
                    // Width and height go through int.Parse, so a missing or non-numeric attribute
                    // throws instead of skipping the photo.
                    photo.Size = new Size(int.Parse(n.GetAttribute(StringTable.GetString180())), int.Parse(n.GetAttribute(StringTable.GetString181())));
                    result.Add(photo);
                }
                return result;
            }
            return null;

        }
    }
}
