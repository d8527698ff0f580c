/*
 * Drives sharing of images, videos and files, either through a publish plug-in or by opening a web
 * page alongside a helper dialog. The plug-in path works in three stages. It first builds session
 * XML from a resource template with one doc element describing the file. It then lets the plug-in
 * show its settings, using persistent XML kept per plug-in assembly in the "plugins"
 * application-data folder. Finally it runs PublishItem on a background delegate while a progress
 * form is shown. Results return to the UI thread through UIDispatchService and are handled against
 * the single session field.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using GalroNix.Framework;
using GalroNix.WeLive.PublishPlugins;
using IO = System.IO;
using System.Xml;
using GalroNix.Framework.IO;
using GalroNix.Windows;
using GalroNix.WeLive.Share;
using GalroNix.Framework.Diagnostics;
using GalroNix.Windows.Forms;
using App.Strings;


namespace GalroNix.WePaint.PublishPlugins
{
	public class PublishManager : DefaultObject<PublishManager>
	{
		/// <summary>
		/// Falls back to whichever form is active when read, which can be null if no form of the
		/// application has focus.
		/// </summary>
		public IWin32Window ViewOwner
		{
			get
			{
				if( this._viewOwner != null )
					return this._viewOwner;
				return Form.ActiveForm;
			}
			set{ this._viewOwner = value; }
		}
		private IWin32Window _viewOwner;



		/// <summary>
		/// Does nothing when neither Homepage nor WebUploadUrl is set; otherwise hands the URL to
		/// the shell through Process.Start.
		/// </summary>
		public void NavigateToWeb( ShareServiceInfo service )
		{
			string url = service.GetHomePage();
			if( string.IsNullOrEmpty( url ) )
				return ;
			Process.Start( url );
		}



		/// <summary>
		/// Opens the upload page (WebUploadUrl, else Homepage), then shows the share helper dialog
		/// with the image saved to a temp file.
		/// </summary>
		public void PublishImageThroughWeb( ShareServiceInfo service, IImageFileProvider image, string title, IWin32Window owner = null )
		{
			this.PublishImage( service.GetWebUploadUrl(), image, title, owner );
		}



		/// <summary>
		/// A resolvable publisher plug-in is preferred; without one the service falls back to its
		/// web upload page.
		/// </summary>
		public void PublishImage( ShareServiceInfo service, IImageFileProvider image, string title, IWin32Window owner = null )
		{
			var plugin = service.Publisher;
			if( plugin != null )
			{
				this.PublishImage( plugin, image, title, owner );
				return ; 
			}
			this.PublishImageThroughWeb( service, image, title, owner );
		}



		/// <summary>
		/// The helper dialog appears only if a URL was actually opened; an empty url ends the call
		/// silently.
		/// </summary>
		public void PublishImage( string url, IImageFileProvider image, string title, IWin32Window owner = null )
		{
			if( !this.ShowWeb( url ) )
				return ;
			this.ShowImageShareHelper( image, title, owner );
		}


		/// <summary>
		/// The temp file is created with ShouldDeleteOnDispose off and is not disposed here, so the
		/// saved image stays on disk after the dialog closes.
		/// </summary>
		public void ShowImageShareHelper( IImageFileProvider image, string title, IWin32Window owner = null )
		{
			TempFile tempFile = CreateImageTempFile( image, title );
			using( ShareImageForm dlg = new ShareImageForm() )
			{
				dlg.ImagePath = tempFile.FileName;
				dlg.ShowDialog( owner );
			}
		}



		public void PublishImage( IPublishPlugin plugin, IImageFileProvider image, string title, IWin32Window owner = null )
		{
			TempFile tempFile = CreateImageTempFile( image, title );
			this.PublishImage( plugin, tempFile.FileName, owner );
		}
		/// <summary>
		/// Builds session XML for one picture document, then hands off to Publish. PublishVideo and
		/// PublishFile repeat the same steps with only the perceived type changed.
		/// </summary>
		public void PublishImage( IPublishPlugin plugin, string fileName, IWin32Window owner = null )
		{
			XmlDocument sessionXml = new XmlDocument();
			sessionXml.LoadXml( GalroNix.WeLive.Share.Properties.Resources.SessionDataTemplate );

			// The absolute path "/doclist" requires the template's root element to be doclist;
			// otherwise docListNode is null and AppendChild throws.
			XmlElement docListNode = sessionXml.DocumentElement.SelectSingleNode( "/doclist" ) as XmlElement;
			DocItem docItem = new DocItem( fileName );

			docItem.PerceivedType = "picture";
			// This id is written to the doc element's id attribute and also passed to PublishItem
			// as mediaObjectId, so the two match.
			docItem.Id = StringTable.GetString4();

			//	docelement
			XmlElement docElement = sessionXml.CreateElement( "doc" );
			docListNode.AppendChild( docElement );
			docElement.SetAttribute( "id", docItem.Id );

			//	metadata
			this.AppendDocElement( docElement, "sourcefilepath", docItem.FullFilePath );
			this.AppendDocElement( docElement, "originalfilename", docItem.OriginalFileName );
			this.AppendDocElement( docElement, "originalfileextension", docItem.OriginalFileExtension );
			this.AppendDocElement( docElement, "perceivedtype", docItem.PerceivedType );
			this.AppendDocElement( docElement, "title", docItem.Title );
			this.AppendDocElement( docElement, "width", docItem.DocSize.Width );
			this.AppendDocElement( docElement, "height", docItem.DocSize.Height );
			this.AppendDocElement( docElement, "preloadtype", 0 );
			this.AppendDocElement( docElement, "size", docItem.FileSize );


			this.Publish( plugin, fileName, sessionXml, docItem, owner );
		}



		private void Publish( IPublishPlugin plugin, string fileName, XmlDocument sessionXml, DocItem docItem, IWin32Window owner = null )
		{
			XmlDocument persistentXml = this.GetPersistentXml( plugin );
			PublishProperties publichProperties = new PublishProperties();
			using( MemoryManager.BeginOptimizeTask() )
			{
				try
				{
					// The settings dialog runs inside a memory optimisation scope. A false result
					// means the user backed out: settings are still saved and nothing is
					// published. An exception is shown to the user and also stops the publish,
					// without saving.
					if( !plugin.ShowConfigurationSettings( this.ViewOwner, sessionXml, persistentXml, publichProperties ) )
					{
						SavePersistentXml( plugin, persistentXml );
						return ;
					}
				}
				catch( Exception exception )
				{
					ErrorReporter.ShowErrorDialog( exception, this.ViewOwner );
					return;
				}
			}
			// Settings are saved before the upload starts, so dialog changes persist even if the
			// upload later fails.
			SavePersistentXml( plugin, persistentXml );



			//	progressform
			PublishSession session = new PublishSession();
			// The owner parameter only parents the progress form; every plug-in call uses
			// ViewOwner.
			if( owner == null )
				owner = this.ViewOwner;
			session.ShowProgressForm( new UploadProgressForm(), owner );
			session.Plugin = plugin;
			session.SessionXml = sessionXml;

			// Opened on the calling thread and closed by the background delegate once PublishItem
			// returns.
			IO.Stream stream = new IO.FileStream( fileName, IO.FileMode.Open, IO.FileAccess.Read );
			// The UI-thread handlers below read this field, not the local, to reach the progress
			// form.
			this.session = session;

			// Runs on a thread-pool thread. The plug-in gets the session as its progress callback
			// and the session's CancelEvent for cancellation.
			Action action = delegate()
			{
				using( MemoryManager.BeginOptimizeTask() )
				{
					try
					{
						bool? result = plugin.PublishItem( this.ViewOwner, docItem.Id, stream, sessionXml, publichProperties, (IPublishProgressCallback)session, session.CancelEvent );
						// A cancelled session maps to null whatever the plug-in returned, so the
						// result handler just closes the progress form.
						if( session.Canceled() )
							result = null;
						stream.Close();
						stream = null;

						UIDispatchService.Invoke( delegate()
						{
							this.DispatchPlublish( result );
						}, this );
					}
					catch( Exception exception )
					{
						UIDispatchService.Invoke( delegate()
						{
							this.DispatchPublishException( exception );
						}, this );
					}
				}
			};
			// Returns at once; the outcome arrives later on the UI thread through DispatchPlublish
			// or DispatchPublishException.
			action.BeginInvoke( null, null );

		}



		PublishSession session;



		private void DispatchPublishException( Exception exception )
		{
			ErrorReporter.ShowErrorDialog( exception );
			this.session.CloseProgressForm();
		}

		/// <summary>
		/// true shows the completion view and leaves the form open; false shows the Failed message
		/// and then closes it; null (cancelled) closes it silently.
		/// </summary>
		private void DispatchPlublish( bool? result )
		{
			if( result == true )
			{
				this.session.ProgressView.ShowComplete();
				return ; 
			}
			if( result == false )
				ErrorReporter.ShowError( GalroNix.WeLive.Share.Properties.Resources.Failed );

			this.session.CloseProgressForm();
		}



		private string PersistentDataDirectory
		{
			get
			{
				return ApplicationPath.GetApplicationData( "plugins" );
			}
		}



		/// <summary>
		/// Returns an empty document with no DocumentElement when no saved file exists;
		/// SavePersistentXml then skips writing it back.
		/// </summary>
		public XmlDocument GetPersistentXml( IPublishPlugin plugin )
		{
			string fileName = this.GetPersistentXmlFileName( plugin );
			XmlDocument xml = new XmlDocument();
			if( IO.File.Exists( fileName ) )
				xml.Load( fileName );
			return xml;
		}
		/// <summary>
		/// One settings file per plug-in assembly: an assembly file Uploader.dll maps to
		/// Uploader.xml in the plugins folder, so plug-ins from the same assembly share a file.
		/// </summary>
		private string GetPersistentXmlFileName( IPublishPlugin plugin )
		{
			string fileName = IO.Path.GetFileName( plugin.GetType().Assembly.Location );
			fileName = IO.Path.ChangeExtension( fileName, ".xml" );
			fileName = IO.Path.Combine( this.PersistentDataDirectory, fileName );
			return fileName;
		}
		/// <summary>
		/// Skips null or empty documents, so a plug-in that stored nothing leaves no file. The
		/// directory is created first if it is missing.
		/// </summary>
		private void SavePersistentXml( IPublishPlugin plugin, XmlDocument xml )
		{
			if( xml == null || xml.DocumentElement == null )
				return ;
			string fileName = this.GetPersistentXmlFileName( plugin );
			FileSystemUtility.CreateFileDirectory( fileName );
			xml.Save( fileName );
		}

		/// <summary>
		/// Values are stored as their ToString text, so a width of 640 becomes "640"; a null value
		/// throws.
		/// </summary>
		private void AppendDocElement( XmlElement docElement, string name, object value )
		{
			XmlElement element = docElement.OwnerDocument.CreateElement( name );
			element.InnerText = value.ToString();
			docElement.AppendChild( element  );
		}





		/// <summary>
		/// Unlike the other plug-in paths this takes no owner, so the progress form is parented to
		/// ViewOwner.
		/// </summary>
		public void PublishVideo( IPublishPlugin plugin, string fileName )
		{
			XmlDocument sessionXml = new XmlDocument();
			sessionXml.LoadXml( GalroNix.WeLive.Share.Properties.Resources.SessionDataTemplate );

			XmlElement docListNode = sessionXml.DocumentElement.SelectSingleNode( "/doclist" ) as XmlElement;
			DocItem docItem = new DocItem( fileName );

			docItem.Id = StringTable.GetString4();
			docItem.PerceivedType = "video";

			//	docelement
			XmlElement docElement = sessionXml.CreateElement( "doc" );
			docListNode.AppendChild( docElement );
			docElement.SetAttribute( "id", docItem.Id );

			//	metadata
			this.AppendDocElement( docElement, "sourcefilepath", docItem.FullFilePath );
			this.AppendDocElement( docElement, "originalfilename", docItem.OriginalFileName );
			this.AppendDocElement( docElement, "originalfileextension", docItem.OriginalFileExtension );
			this.AppendDocElement( docElement, "perceivedtype", docItem.PerceivedType );
			this.AppendDocElement( docElement, "title", docItem.Title );
			this.AppendDocElement( docElement, "width", docItem.DocSize.Width );
			this.AppendDocElement( docElement, "height", docItem.DocSize.Height );
			this.AppendDocElement( docElement, "preloadtype", 0 );
			this.AppendDocElement( docElement, "size", docItem.FileSize );

			this.Publish( plugin, fileName, sessionXml, docItem );
		}



		public static TempFile CreateImageTempFile( System.Drawing.Image image, string title )
		{
			return CreateImageTempFile( new DrawingImageFileProvider( image ), title );
		}
			
		/// <summary>
		/// Places the title between two string-table parts to form the file name, creates the
		/// directory, and has the provider write the image there. The file is kept after disposal,
		/// so callers can still hand its path to dialogs or plug-ins.
		/// </summary>
		public static TempFile CreateImageTempFile( IImageFileProvider image, string title )
		{
			TempFile tempFile = TempFile.CreateFromFormat( StringTable.GetString88() + title + StringTable.GetString89() );
			tempFile.ShouldDeleteOnDispose = false;
			FileSystemUtility.CreateFileDirectory( tempFile.FileName );
			image.Save( tempFile.FileName );
			return tempFile;
		}


		/// <summary>
		/// Needs either a provider or an Image on imageInfo; with neither, ImageFileProvider is
		/// null.
		/// </summary>
		public static TempFile CreateImageTempFile( ImageSourceInfo imageInfo )
		{
			return CreateImageTempFile( imageInfo.ImageFileProvider, imageInfo.Title );
		}



		/// <summary>
		/// The web fallback uses WebUploadUrl directly, without the Homepage fallback that
		/// PublishFileThroughWeb applies, so a service with only a Homepage opens nothing here.
		/// </summary>
		public void PublishFile( ShareServiceInfo service, string fileName, IWin32Window owner = null )
		{
			var plugin = service.Publisher;
			if( plugin != null )
			{
				this.PublishFile( plugin, fileName, owner );
				return ; 
			}
			this.PublishFile( service.WebUploadUrl, fileName, owner );
		}



		/// <summary>
		/// 通过Web页来发布(上传)文件
		/// </summary>
		/// <param name="service"></param>
		/// <param name="filePath"></param>
		/// <param name="owner"></param>
		public void PublishFileThroughWeb( ShareServiceInfo service, string filePath, IWin32Window owner = null )
		{
			this.PublishFile( service.GetWebUploadUrl(), filePath, owner );
		}



		public void PublishFile( string url, string filePath, IWin32Window owner = null )
		{
			if( !this.ShowWeb( url ) )
				return ; 
			this.ShowFileShareHelper( filePath, owner );
		}



		/// <summary>
		/// Reports whether a URL was launched, so callers can skip the helper dialog when there was
		/// nothing to open.
		/// </summary>
		public bool ShowWeb( string url )
		{
			if( string.IsNullOrEmpty( url ) )
				return false;
			Process.Start( url );
			return true;
		}
		public void ShowFileShareHelper( string filePath, IWin32Window owner = null )
		{
			using( ShareFileForm dlg = new ShareFileForm() )
			{
				dlg.FilePath = filePath;
				dlg.ShowDialog( owner );
			}
		}



		/// <summary>
		/// Same session building as the picture path, with perceived type "file".
		/// </summary>
		public void PublishFile( IPublishPlugin plugin, string fileName, IWin32Window owner = null )
		{
			XmlDocument sessionXml = new XmlDocument();
			sessionXml.LoadXml( GalroNix.WeLive.Share.Properties.Resources.SessionDataTemplate );

			XmlElement docListNode = sessionXml.DocumentElement.SelectSingleNode( "/doclist" ) as XmlElement;
			DocItem docItem = new DocItem( fileName );

			docItem.PerceivedType = "file";
			docItem.Id = StringTable.GetString4();

			//	docelement
			XmlElement docElement = sessionXml.CreateElement( "doc" );
			docListNode.AppendChild( docElement );
			docElement.SetAttribute( "id", docItem.Id );

			//	metadata
			this.AppendDocElement( docElement, "sourcefilepath", docItem.FullFilePath );
			this.AppendDocElement( docElement, "originalfilename", docItem.OriginalFileName );
			this.AppendDocElement( docElement, "originalfileextension", docItem.OriginalFileExtension );
			this.AppendDocElement( docElement, "perceivedtype", docItem.PerceivedType );
			this.AppendDocElement( docElement, "title", docItem.Title );
			this.AppendDocElement( docElement, "width", docItem.DocSize.Width );
			this.AppendDocElement( docElement, "height", docItem.DocSize.Height );
			this.AppendDocElement( docElement, "preloadtype", 0 );
			this.AppendDocElement( docElement, "size", docItem.FileSize );


			this.Publish( plugin, fileName, sessionXml, docItem, owner );
		}
	}
}
