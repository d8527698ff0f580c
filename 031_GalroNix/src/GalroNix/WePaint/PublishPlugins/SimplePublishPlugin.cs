/*
 * Base class that leaves only PublishItem to subclasses and answers every result query from one
 * protected URL. A non-empty viewUrl means there are results and a URL, and launching opens that
 * URL. Summary information is reported as absent, and configuration succeeds without showing
 * anything.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace GalroNix.WePaint.PublishPlugins
{
    using GalroNix.WeLive.PublishPlugins;

    public abstract class SimplePublishPlugin : IPublishPlugin
    {
        /// <summary>
        /// Never assigned here, so it stays null until a subclass sets it; null and empty both mean
        /// no result.
        /// </summary>
        protected string viewUrl;

        public abstract bool PublishItem(IWin32Window parentWindow, string mediaObjectId, Stream stream, XmlDocument sessionXml, IPublishProperties publishProperties, IPublishProgressCallback callback, EventWaitHandle cancelEvent);


        public virtual bool HasPublishResults(XmlDocument sessionXml)
        {
            return (!(String.IsNullOrEmpty(this.viewUrl)));
        }

        public virtual void LaunchPublishResults(XmlDocument sessionXml)
        {
            if (String.IsNullOrEmpty(this.viewUrl))
            {
                return;
            }

            // Process.Start with a URL asks the shell to open it with the default handler.
            Process.Start(this.viewUrl);
        }

        public String GetPublishUrl(XmlDocument xmlDocument)
        {
            return this.viewUrl;
        }

        public bool HasPublishUrl(XmlDocument sessionXml)
        {
            return (!(String.IsNullOrEmpty(this.viewUrl)));
        }

        public virtual bool HasSummaryInformation(XmlDocument sessionXml)
        {
            return (false);
        }

        public virtual void ShowSummaryInformation(IWin32Window parentWindow, XmlDocument sessionXml)
        {
            // Pairs with HasSummaryInformation returning false, so a subclass overriding one
            // should override the other.
            throw new NotSupportedException();
        }

        public virtual bool ShowConfigurationSettings(IWin32Window parentWindow, XmlDocument sessionXml, XmlDocument persistXml, IPublishProperties publishProperties)
        {
            return (true);
        }
    }
}
