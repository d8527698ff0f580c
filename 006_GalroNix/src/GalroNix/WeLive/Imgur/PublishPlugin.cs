using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using ImgurStrings;
using GalroNix.Framework.Xml;
using GalroNix.Net;
using GalroNix.WePaint.PublishPlugins;
using GalroNix.WeLive.PublishPlugins;
using GalroNix.Framework.IO;
using System.Text;

namespace GalroNix.WeLive.Imgur
{
    /// <summary>
    /// Uploads one image per call and stores the address from the service's reply in viewUrl.
    /// Returns false only when the user cancels during the upload.
    /// </summary>
    public class PublishPlugin : SimplePublishPlugin
    {
        /// <summary>
        /// Publishes the item.
        /// </summary>
        /// <param name="mediaObjectId">The media object id.</param>
        /// <param name="stream">The stream.</param>
        /// <param name="publishProperties">The publish properties.</param>
        /// <param name="cancelEvent">The cancel event.</param>
        public bool PublishItem2(IWin32Window parentWindow, string mediaObjectId, Stream stream, XmlDocument sessionXml, IPublishProperties publishProperties, IPublishProgressCallback callback, EventWaitHandle cancelEvent)
        {
            UploadContext imageBrowserContext = new UploadContext(StringTable.UploadUrl());
            Dictionary<string, string> values = new Dictionary<string, string>();
            values[StringTable.FirstFieldName()] = StringTable.FirstFieldValue();
            values[StringTable.SecondFieldName()] = StringTable.SecondFieldValue();
            values[StringTable.ThirdFieldName()] = StringTable.ThirdFieldValue();
            values[StringTable.FourthFieldName()] = StringTable.FourthFieldValue();

            string tail = null;
            foreach (string key in values.Keys)
            {
                string value = values[key];
                if (tail == null)
                    tail = StringTable.FirstSeparator();
                else
                    tail += StringTable.FieldSeparator();
                // Keys and values are escaped separately so the separators stay the only unescaped
                // delimiters. The first pair gets FirstSeparator and every later pair gets
                // FieldSeparator.
                tail += Uri.EscapeDataString(key) + StringTable.KeyValueSeparator() + Uri.EscapeDataString(value);
            }
            // The whole stream is read into memory and Base64-encoded, so the body is about 4/3
            // the image size. For example, a 3,000,000-byte image becomes 4,000,000 characters.
            tail += StringTable.ImageParameterPrefix() + Convert.ToBase64String(StreamUtility.ToByteArray(stream));
            imageBrowserContext.Request.Method = StringTable.HttpMethod();
            imageBrowserContext.Request.ContentType = StringTable.ContentType();
            // Turning this off sends the body straight away instead of waiting for an interim 100
            // Continue reply first.
            imageBrowserContext.Request.ServicePoint.Expect100Continue = false;
            imageBrowserContext.DataStream = new MemoryStream(Encoding.UTF8.GetBytes(tail));
            // EndPrepare is called after DataStream is set, so the upload uses the finished body.
            imageBrowserContext.EndPrepare();
            while (imageBrowserContext.UploadChunk())
            {
                if (callback != null)
                {
                    // Update the progress
                    callback.SetPublishProgress(imageBrowserContext.PercentComplete);

                    // Check if the user cancelled the publish
                    if (callback.Canceled())
                    {
                        return false;
                    }
                }
            }

            // Get the response xml
            XmlDocument xmlDoc = imageBrowserContext.GetResponseXml();

            // Extract the items we need from the XML
            if (xmlDoc != null)
            {
                // Indexing [0] needs at least one element with this tag in the reply, or it
                // throws.
                this.viewUrl = xmlDoc.DocumentElement.GetElementsByTagName(StringTable.ResponseUrlTagName())[0].InnerText;
            }

            // Return success
            return true;
        }

        public override bool PublishItem(IWin32Window parentWindow, string mediaObjectId, Stream stream,
            XmlDocument sessionXml, IPublishProperties publishProperties, IPublishProgressCallback callback, EventWaitHandle cancelEvent)
        {
            // The using block disposes the upload context on every exit, including the early
            // return on cancel.
            using (UploadContext imageBrowserContext = new UploadContext(StringTable.MultipartUploadUrl()))
            {
                Dictionary<string, string> values = new Dictionary<string, string>();
                values[StringTable.FirstFieldName()] = StringTable.FirstFieldValue();
                values[StringTable.SecondFieldName()] = StringTable.SecondFieldValue();
                values[StringTable.ThirdFieldName()] = StringTable.ThirdFieldValue();
                values[StringTable.FourthFieldName()] = StringTable.FourthFieldAltValue();
                // The multipart body must be prepared before the first UploadChunk call, because
                // the loop below only sends what has already been prepared.
                imageBrowserContext.PrepareMultipart(StringTable.MultipartFileFieldName(), stream, values, StringTable.MultipartFileName(), StringTable.MultipartBoundary());
                while (imageBrowserContext.UploadChunk())
                {
                    if (callback != null)
                    {
                        // Update the progress
                        callback.SetPublishProgress(imageBrowserContext.PercentComplete);

                        // Check if the user cancelled the publish
                        if (callback.Canceled())
                        {
                            // Returning here skips reading the response, so viewUrl is not updated
                            // for a cancelled upload.
                            return false;
                        }
                    }
                }

                // Get the response xml
                XmlDocument xmlDoc = imageBrowserContext.GetResponseXml();

                // Extract the items we need from the XML
                if (xmlDoc != null)
                {
                    // If the reply has no XML, viewUrl keeps whatever value it held before this
                    // call.
                    this.viewUrl = XmlUtils.GetElementValue(xmlDoc, StringTable.ResponseUrlTagName());
                }
            }            
            // Return success
            return true;
        }
    }
}
