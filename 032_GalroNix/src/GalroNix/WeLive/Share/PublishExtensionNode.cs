using System.Drawing;
using Mono.Addins;
using GalroNix.Addins;

namespace GalroNix.WeLive.Share
{
	/// <summary>
	/// A publish plug-in an add-in declares on the publisher path: its type, the name and image a
	/// share service shows for it, and the category of services it joins.
	/// </summary>
	public class PublishExtensionNode : TypeExtensionNode
	{
		ExtensionImageComponent _image = new ExtensionImageComponent();

		[NodeAttribute]
		public string Category { get; set; }

		[NodeAttribute]
		public string FriendlyName { get; set; }

		/// <summary>
		/// The image file, relative to the add-in.
		/// </summary>
		[NodeAttribute]
		public string ImagePath
		{
			get { return this._image.ImagePath; }
			set { this._image.ImagePath = value; }
		}

		public Image Image
		{
			get { return this._image.GetImage( this ); }
		}
	}
}
