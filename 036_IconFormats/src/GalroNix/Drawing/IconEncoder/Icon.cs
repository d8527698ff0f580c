namespace GalroNix.Drawing.IconEncoder
{
	using System.Collections.Generic;
	using System.IO;
	using IconFormats;

	/// <summary>
	/// An icon file: its directory and the images it lists.
	/// </summary>
	public class Icon
	{
		public Icon(Stream stream)
		{
			var reader = new BinaryStreamReader(stream);
			reader.ReadInt16();  // reserved
			reader.ReadInt16();  // type: 1 for icons
			int count = reader.ReadInt16();
			var offsets = new List<int>();
			for (int i = 0; i < count; i++)
			{
				reader.ReadBytes(12);  // width, height, colors, reserved, planes, bit count, size
				offsets.Add(reader.ReadInt32());
			}
			foreach (int offset in offsets)
			{
				stream.Position = offset;
				Images.Add(IconImage.Read(stream));
			}
		}

		public List<IconImage> Images { get; } = new List<IconImage>();
	}
}
