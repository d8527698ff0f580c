using System.ComponentModel;
using System.Drawing;
using GalroNix.Drawing;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// An image cell: shows the Image (or Icon) value of the node's object at ImageSize, fitted by
	/// SizeMode.
	/// </summary>
	public class NodeIcon : BindableControl
	{
		private Size _imageSize = new Size(16, 16);
		private ImageSizeMode _sizeMode = ImageSizeMode.Zoom;

		public Size ImageSize
		{
			get { return _imageSize; }
			set { _imageSize = value; }
		}

		[DefaultValue(ImageSizeMode.Zoom)]
		public ImageSizeMode SizeMode
		{
			get { return _sizeMode; }
			set { _sizeMode = value; }
		}

		/// <summary>
		/// The image drawn for a node that gives none.
		/// </summary>
		[DefaultValue(null)]
		public Image DefaultImage { get; set; }

		public override Size GetNodeSize(TreeNodeAdv node, NodePaintContext context)
		{
			return new Size(_imageSize.Width + GetLeftMargin(), _imageSize.Height);
		}

		public override void DrawNode(TreeNodeAdv node, NodePaintContext context)
		{
			object value = GetValue(node);
			Rectangle bounds = GetContentBounds(context);
			Rectangle box = new Rectangle(bounds.X, bounds.Y + (bounds.Height - _imageSize.Height) / 2, _imageSize.Width, _imageSize.Height);
			Image image = (value ?? DefaultImage) as Image;
			if (image != null)
			{
				context.Graphics.DrawImage(image, ImageLayoutUtil.ImageRectangleFromSizeMode(_sizeMode, image.Size, box));
				return;
			}
			Icon icon = value as Icon;
			if (icon != null)
				context.Graphics.DrawIcon(icon, ImageLayoutUtil.ImageRectangleFromSizeMode(_sizeMode, icon.Size, box));
		}
	}
}
