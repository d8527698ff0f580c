using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// The cursor shown while dragging: the drag image placed by Settings, with the arrow on top
	/// when ShowCursor is set.
	/// </summary>
	public class DragFeedback : IDisposable
	{
		private DragImage _image;
		private DragFeedbackSettings _settings = new DragFeedbackSettings();
		private bool _showCursor;
		private Cursor _cursor;

		public DragFeedback(DragImage image)
		{
			_image = image;
		}

		public DragFeedbackSettings Settings
		{
			get { return _settings; }
		}

		public void SetShowCursor(bool value)
		{
			_showCursor = value;
		}

		/// <summary>
		/// Built on first use: the drag image with its alignment point on the pointer, and the arrow
		/// there too when ShowCursor is set.
		/// </summary>
		public Cursor GetCursor()
		{
			if (_cursor == null)
			{
				Bitmap image = _image.Image;
				Point hotSpot = GetHotSpot(image.Size, _settings.GetAlignment());
				using (Bitmap bitmap = new Bitmap(image.Width, image.Height))
				{
					using (Graphics graphics = Graphics.FromImage(bitmap))
					{
						graphics.DrawImage(image, 0, 0, image.Width, image.Height);
						if (_showCursor)
							Cursors.Default.Draw(graphics, new Rectangle(hotSpot, Cursors.Default.Size));
					}
					_cursor = new Cursor(CreateCursorFile(bitmap, hotSpot));
				}
			}
			return _cursor;
		}

		/// <summary>
		/// A .cur file of one 32-bit image: header, directory entry, bitmap header, the pixels bottom
		/// row first, and an empty AND mask (the alpha channel gives the transparency).
		/// </summary>
		private static MemoryStream CreateCursorFile(Bitmap bitmap, Point hotSpot)
		{
			int width = bitmap.Width;
			int height = bitmap.Height;
			int maskStride = ((width + 31) / 32) * 4;
			int imageSize = 40 + width * height * 4 + maskStride * height;
			MemoryStream stream = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(stream);
			writer.Write((short)0);
			writer.Write((short)2);
			writer.Write((short)1);
			writer.Write((byte)width);
			writer.Write((byte)height);
			writer.Write((byte)0);
			writer.Write((byte)0);
			writer.Write((short)hotSpot.X);
			writer.Write((short)hotSpot.Y);
			writer.Write(imageSize);
			writer.Write(6 + 16);
			writer.Write(40);
			writer.Write(width);
			writer.Write(height * 2);
			writer.Write((short)1);
			writer.Write((short)32);
			writer.Write(0);
			writer.Write(width * height * 4 + maskStride * height);
			writer.Write(0);
			writer.Write(0);
			writer.Write(0);
			writer.Write(0);
			for (int y = height - 1; y >= 0; y--)
			{
				for (int x = 0; x < width; x++)
					writer.Write(bitmap.GetPixel(x, y).ToArgb());
			}
			writer.Write(new byte[maskStride * height]);
			writer.Flush();
			stream.Position = 0;
			return stream;
		}

		private static Point GetHotSpot(Size size, ContentAlignment alignment)
		{
			int x = 0;
			int y = 0;
			if (alignment == ContentAlignment.TopCenter || alignment == ContentAlignment.MiddleCenter || alignment == ContentAlignment.BottomCenter)
				x = size.Width / 2;
			else if (alignment == ContentAlignment.TopRight || alignment == ContentAlignment.MiddleRight || alignment == ContentAlignment.BottomRight)
				x = size.Width;
			if (alignment == ContentAlignment.MiddleLeft || alignment == ContentAlignment.MiddleCenter || alignment == ContentAlignment.MiddleRight)
				y = size.Height / 2;
			else if (alignment == ContentAlignment.BottomLeft || alignment == ContentAlignment.BottomCenter || alignment == ContentAlignment.BottomRight)
				y = size.Height;
			return new Point(x, y);
		}

		public void Dispose()
		{
			if (_cursor != null)
				_cursor.Dispose();
			_cursor = null;
		}
	}

	public class DragFeedbackSettings
	{
		private ContentAlignment _alignment = ContentAlignment.TopLeft;

		public ContentAlignment GetAlignment()
		{
			return _alignment;
		}

		public void SetAlignment(ContentAlignment alignment)
		{
			_alignment = alignment;
		}
	}
}
