using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace IconFormats
{
	/// <summary>
	/// One pixel as 32-bit ARGB is laid out in memory: blue, green, red, alpha.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct PixelColor
	{
		public byte B;
		public byte G;
		public byte R;
		public byte A;

		public static readonly PixelColor Black = new PixelColor { A = byte.MaxValue };

		public byte Blue { get { return B; } set { B = value; } }
		public byte Green { get { return G; } set { G = value; } }
		public byte Red { get { return R; } set { R = value; } }
	}

	/// <summary>
	/// The palette of an indexed icon image.
	/// </summary>
	public class ColorPalette
	{
		public PixelColor[] Table { get; private set; }

		public static ColorPalette FromArray(PixelColor[] colors)
		{
			return new ColorPalette { Table = colors };
		}

		/// <summary>
		/// The index of the palette entry with the same color (alpha aside), or 0 when there is none.
		/// </summary>
		public int GetIndex(PixelColor color)
		{
			for (int i = 0; i < Table.Length; i++)
			{
				if (Table[i].R == color.R && Table[i].G == color.G && Table[i].B == color.B)
					return i;
			}
			return 0;
		}
	}

	public static class PaletteSizer
	{
		/// <summary>
		/// The number of palette entries of an image of bits per pixel: 2, 16 or 256.
		/// </summary>
		public static int GetColorsNumber(short bits)
		{
			return 1 << bits;
		}
	}

	/// <summary>
	/// The 40-byte BITMAPINFOHEADER that starts each image of an icon file; its height counts the
	/// color rows and the mask rows together.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct BitmapHeader
	{
		public int Size;
		public int Width;
		public int Height;
		public short Planes;
		public short BitCount;
		public int Compression;
		public int SizeImage;
		public int XPelsPerMeter;
		public int YPelsPerMeter;
		public int ClrUsed;
		public int ClrImportant;

		public BitmapHeader(Stream stream)
		{
			var reader = new BinaryReader(stream, Encoding.ASCII, true);
			Size = reader.ReadInt32();
			Width = reader.ReadInt32();
			Height = reader.ReadInt32();
			Planes = reader.ReadInt16();
			BitCount = reader.ReadInt16();
			Compression = reader.ReadInt32();
			SizeImage = reader.ReadInt32();
			XPelsPerMeter = reader.ReadInt32();
			YPelsPerMeter = reader.ReadInt32();
			ClrUsed = reader.ReadInt32();
			ClrImportant = reader.ReadInt32();
		}

		public BitmapHeader(Size imageSize, short bitCount, int sizeImage, int colorsUsed)
		{
			Size = 40;
			Width = imageSize.Width;
			Height = imageSize.Height * 2;
			Planes = 1;
			BitCount = bitCount;
			Compression = 0;
			SizeImage = sizeImage;
			XPelsPerMeter = 0;
			YPelsPerMeter = 0;
			ClrUsed = colorsUsed;
			ClrImportant = 0;
		}

		public void Write(Stream stream)
		{
			var writer = new BinaryWriter(stream, Encoding.ASCII, true);
			writer.Write(Size);
			writer.Write(Width);
			writer.Write(Height);
			writer.Write(Planes);
			writer.Write(BitCount);
			writer.Write(Compression);
			writer.Write(SizeImage);
			writer.Write(XPelsPerMeter);
			writer.Write(YPelsPerMeter);
			writer.Write(ClrUsed);
			writer.Write(ClrImportant);
			writer.Flush();
		}
	}

	/// <summary>
	/// The entry of an icon file's directory that describes one image.
	/// </summary>
	public class IconDirectoryEntry
	{
		public IconDirectoryEntry(byte width, byte height, byte colorCount, short bitCount, int bytesInRes)
		{
			Width = width;
			Height = height;
			ColorCount = colorCount;
			Planes = 1;
			BitCount = bitCount;
			BytesInRes = bytesInRes;
		}

		public byte Width { get; private set; }
		public byte Height { get; private set; }
		public byte ColorCount { get; private set; }
		public short Planes { get; private set; }
		public short BitCount { get; private set; }
		public int BytesInRes { get; private set; }
		public int ImageOffset { get; set; }
	}

	/// <summary>
	/// Little-endian reading of a stream; disposing it leaves the stream open.
	/// </summary>
	public class BinaryStreamReader : BinaryReader
	{
		public BinaryStreamReader(Stream stream)
			: base(stream, Encoding.ASCII, true)
		{
		}
	}

	/// <summary>
	/// Little-endian writing to a stream; disposing it leaves the stream open.
	/// </summary>
	public class BinaryStreamWriter : BinaryWriter
	{
		public BinaryStreamWriter(Stream stream)
			: base(stream, Encoding.ASCII, true)
		{
		}
	}

	/// <summary>
	/// Texts and names of the icon format code.
	/// </summary>
	public static class Localization
	{
		public static string ParameterNull() { return "The parameter is null."; }
		public static string HeaderHasWrongSize() { return "The image header has a wrong size."; }
		public static string IconHasNotSize() { return "The icon image has no valid size."; }
		public static string IconShouldHavePlane() { return "The icon image must have exactly one plane."; }
		public static string UnsupportedCompression() { return "Compressed icon images are not supported."; }
		public static string UnsupportedBitCount() { return "The bit count of the icon image is not supported."; }
		public static string FilterIconflFile() { return "Icon files (*.ico)|*.ico|All files (*.*)|*.*"; }
		public static string ScalefactorTooLow() { return "The numerator of the scale factor must be greater than zero."; }
		public static string MaginactorTooLow() { return "The denominator of the scale factor must be greater than zero."; }
		public static string NormalNumberNeeded() { return "The scale must be a finite number."; }
		public static string PercentFormat() { return "0.#"; }
		public static string NoneText() { return "(none)"; }
		public static string DestinationTypeNull() { return "The destination type is null."; }
		public static string TextInfoListSeparatorSeparator() { return " "; }
		public static string PropertyValuesNull() { return "The property values are null."; }
		public static string MissingValues() { return "The direction or the amount is missing."; }

		/// <summary>
		/// The names of the two properties of a Roll, in the order they are shown.
		/// </summary>
		public static string BasicProperties() { return "RollDirection"; }
		public static string MiscProperties() { return "RollAmount"; }
	}
}
