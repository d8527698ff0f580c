/*
 * Describes one share service: its web pages, icons, display text, and how to reach its publish or
 * download plug-in. Homepage and WebUploadUrl each fall back on the other. The publisher is
 * resolved either by creating PublisherType directly or by looking up PublisherId under
 * PublishExtensionPath in the add-in service. HasPublisher checks in the same order but never
 * creates an instance.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Mono.Addins;
using GalroNix.WeLive.PublishPlugins;
using GalroNix.Addins.Core;
using GalroNix.WePaint.PublishPlugins;

namespace GalroNix.WeLive.Share
{
	public class ShareServiceInfo
	{

		public const string PublishExtensionPath = "/WeLive/Share/Publisher";


		public const string DownloadExtensionPath = "/WeLive/Share/Downloader";



		string _homepage;
		public string Homepage
		{
			get { return this._homepage; }
			set { this._homepage = value; }
		}

		string _webUploadUrl;
		public string WebUploadUrl
		{
			get { return this._webUploadUrl; }
			set { this._webUploadUrl = value; }
		}

		/// <summary>
		/// Returns WebUploadUrl when it is non-empty, else Homepage, which may itself be null or
		/// empty.
		/// </summary>
		public string GetWebUploadUrl()
		{
			if( !string.IsNullOrEmpty( this.WebUploadUrl ) )
				return this.WebUploadUrl;
			return this.Homepage;
		}

		/// <summary>
		/// Mirror of GetWebUploadUrl: Homepage first, with WebUploadUrl as the fallback.
		/// </summary>
		public string GetHomePage()
		{
			if( !string.IsNullOrEmpty( this.Homepage ) )
				return this.Homepage;
			return this.WebUploadUrl;
		}






		Image _image;
		public Image Image
		{
			get { return this._image; }
			set { this._image = value; }
		}
		public Image GetImage()
		{
			if( this._image != null )
				return this._image;
			return null;
		}

		Image _smallImage;
		public Image SmallImage
		{
			get { return this._smallImage; }
			set { this._smallImage = value; }
		}



		string _text;
		public string Text
		{
			get { return this._text; }
			set { this._text = value; }
		}

		string _description;
		public string Description
		{
			get { return this._description; }
			set { this._description = value; }
		}

		string _category;
		public string Category
		{
			get { return this._category; }
			set { this._category = value; }
		}





		/// <summary>
		/// Both quick-upload flags are constant false in this class.
		/// </summary>
		public bool CanQuickUpload
		{
			get { return false; }
		}

		public bool SupportQuickUpload
		{
			get
			{
				return false;
			}
		}





		string _publisherId;
		public string PublisherId
		{
			get { return this._publisherId; }
			set { this._publisherId = value; }
		}

		Type _publisherType;
		public Type PublisherType
		{
			get { return this._publisherType; }
			set { this._publisherType = value; }
		}

		/// <summary>
		/// Every read yields a fresh object. PublisherType takes precedence and is built with its
		/// parameterless constructor, giving null if it does not implement IPublishPlugin.
		/// Otherwise the add-in service is queried by id, and an empty id gives null.
		/// </summary>
		public IPublishPlugin Publisher
		{
			get
			{
				if( this.PublisherType != null )
					return Activator.CreateInstance( this.PublisherType ) as IPublishPlugin;
				if( string.IsNullOrEmpty( this.PublisherId ) )
					return null;
				return AddinService.GetObject<IPublishPlugin>( PublishExtensionPath, this.PublisherId );
			}
		}



		string _downloaderId;
		public string DownloaderId
		{
			get { return this._downloaderId; }
			set { this._downloaderId = value; }
		}



		/// <summary>
		/// Checks only that a publisher exists, in the same order as Publisher, so a true result
		/// creates nothing.
		/// </summary>
		public bool HasPublisher
		{
			get
			{
				if( this.PublisherType != null )
					return true;
				if( string.IsNullOrEmpty( this.PublisherId ) )
					return false;
				InstanceExtensionNode node =
					AddinService.FindNode<InstanceExtensionNode>( PublishExtensionPath, this.PublisherId );
				return node != null;
			}
		}

		/// <summary>
		/// Downloaders are looked up only by id under DownloadExtensionPath; there is no type-based
		/// route as there is for publishers.
		/// </summary>
		public bool HasDownloader
		{
			get
			{
				if( string.IsNullOrEmpty( this.DownloaderId ) )
					return false;
				InstanceExtensionNode node =
					AddinService.FindNode<InstanceExtensionNode>( DownloadExtensionPath, this.DownloaderId );
				return node != null;
			}
		}



		/// <summary>
		/// True whenever either Homepage or WebUploadUrl is non-empty, because GetHomePage falls
		/// back from one to the other.
		/// </summary>
		public bool ContainsMultiItems
		{
			get
			{
				if( !string.IsNullOrEmpty( this.GetHomePage() ) )
					return true;
				return false;
			}
		}
	}
}
