/*
 * A publish plug-in that decodes the incoming stream as a bitmap, puts it on the clipboard,
 * reports 100% progress and returns success.
 */
using System.IO;
using GalroNix.WeLive.PublishPlugins;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using GalroNix.Framework;
using GalroNix.Windows;


namespace GalroNix.WePaint.PublishPlugins
{
	public class ClipboardPlugin : SimplePublishPlugin
	{
		public override bool PublishItem( IWin32Window parentWindow, string mediaObjectId, Stream stream, XmlDocument sessionXml, IPublishProperties publishProperties, IPublishProgressCallback callback, System.Threading.EventWaitHandle cancelEvent )
		{
			Bitmap bitmap = new Bitmap( stream );
			// The clipboard needs an STA thread, so setting it goes through UIDispatchService;
			// PublishManager calls PublishItem from a background delegate.
			UIDispatchService.Invoke( delegate()
			{
				Clipboard.SetImage( bitmap );
			}, (object)null );
			callback.SetPublishProgress( 100 );
			return true;
		}
	}
}
