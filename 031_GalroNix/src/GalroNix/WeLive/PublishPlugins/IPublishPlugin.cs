/*
 * Defines what a publishing plugin must do: publish one item's stream with progress reporting and
 * cancellation, show configuration and summary dialogs, and report results or a URL afterwards.
 * Each member receives an XmlDocument, which PublishUtils reads item details from.
 */
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace GalroNix.WeLive.PublishPlugins
{
	public interface IPublishPlugin
	{
		bool HasPublishResults(XmlDocument sessionXml);
		void LaunchPublishResults(XmlDocument sessionXml);
		string GetPublishUrl(XmlDocument xmlDocument);
		bool HasPublishUrl(XmlDocument sessionXml);
		
		bool PublishItem(IWin32Window parentWindow, string mediaObjectId, Stream stream, XmlDocument sessionXml, IPublishProperties publishProperties, IPublishProgressCallback callback, EventWaitHandle cancelEvent);
        bool ShowConfigurationSettings(IWin32Window parentWindow, XmlDocument sessionXml, XmlDocument persistXml, IPublishProperties publishProperties);

		bool HasSummaryInformation(XmlDocument sessionXml);
		void ShowSummaryInformation(IWin32Window parentWindow, XmlDocument sessionXml);
    }
}
