using System.Threading;
using System.Windows.Forms;
using System.Xml;
using GalroNix.WeLive.PublishPlugins;
using GalroNix.Windows;

namespace GalroNix.WePaint.PublishPlugins
{
	/// <summary>
	/// One upload through a plug-in: the progress it reports goes to the progress form, and closing
	/// that form cancels it.
	/// </summary>
	public class PublishSession : IPublishProgressCallback
	{
		public IPublishPlugin Plugin;

		public XmlDocument SessionXml;

		public readonly EventWaitHandle CancelEvent = new ManualResetEvent( false );

		public UploadProgressForm ProgressView { get; private set; }

		public void ShowProgressForm( UploadProgressForm form, IWin32Window owner )
		{
			this.ProgressView = form;
			form.FormClosed += delegate { this.CancelEvent.Set(); };
			form.Show( owner );
		}

		public void CloseProgressForm()
		{
			this.ProgressView.Close();
		}

		public bool Canceled()
		{
			return this.CancelEvent.WaitOne( 0 );
		}

		/// <summary>
		/// Called on the upload's thread; the form is updated on its own.
		/// </summary>
		public void SetPublishProgress( int percentComplete )
		{
			UIDispatchService.Invoke( delegate { this.ProgressView.Progress = percentComplete; }, this.ProgressView );
		}

		public void Dispose()
		{
		}
	}
}
