/*
 * Decodes and encodes a 24-bit icon image body. Colour rows are stored bottom-up, with three bytes
 * per pixel in blue, green, red order, followed by the transparency mask handled by MaskCodec.
 * Pixels are held in a 32bpp ARGB bitmap so the mask can clear pixels to transparent.
 * GetPositionMask gives the byte size used both in the header written by Write and in the
 * directory entry.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace IconFormats.Bit24
{
	/// <summary>
	/// Представляет полноцветное изображение иконки с глубиной цвета 24 бит/пиксель (без альфа-канала).
	/// </summary>
	public class Bitmap24Image : IconImage
	{
		internal unsafe Bitmap24Image(Stream str, Size size)
		{
			// Alpha for each pixel comes from PixelColor.Black, since only Blue, Green and Red are
			// overwritten below.
			this.image = new Bitmap(size.Width, size.Height, PixelFormat.Format32bppArgb);
			
			Rectangle bounds = new Rectangle(Point.Empty, image.Size);
			BitmapData data = image.LockBits(bounds, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
			
			PixelColor *pointer = (PixelColor*)data.Scan0;
			// Remainder of the row's byte count modulo 4. Width 2 gives 6 % 4 = 2, and that many
			// bytes are skipped after each row. Width 16 gives 0, so nothing is skipped.
			int formulaWidth = (image.Width * 3) % 4;
			PixelColor rgbquad = PixelColor.Black;
			
			using (BinaryStreamReader reader = new BinaryStreamReader(str))
			{
				// Увеличиваем указатель так, чтобы он смотрел в конец массива
				// с тем, чтобы при считывании двигаться от конца к началу.
				pointer += data.Width * data.Height;
				
				// The pointer starts past the last row and steps back one row per pass, because
				// rows are stored bottom-up. Here x counts rows and y counts columns.
				for (int x = 0; x < data.Height; x++)
				{
					// Начинаем каждую специфическую строку с конца.
					pointer -= data.Width;
					
					for (int y = 0; y < data.Width; y++) 
					{
						rgbquad.Blue = reader.ReadByte();
						rgbquad.Green = reader.ReadByte();
						rgbquad.Red = reader.ReadByte();
						
						(*(pointer + y)) = rgbquad;
					}
						
					// Пропускаем байты выравнивания строки, если таковые имеются.
					if (formulaWidth != 0)
						reader.ReadBytes(formulaWidth);
				}
				
				// The mask follows all colour rows and must be read while the bits are still
				// locked.
				MaskCodec.ReadMask(reader, data);
			}
			
			image.UnlockBits(data);
			
			this.bitDepth = 24;
		}

		/// <summary>
		/// <inheritdoc cref="IconImage.Write(Stream)"/>
		/// </summary>
		/// <param name="str"><inheritdoc cref="IconImage.Write(Stream)"/></param>
		public override unsafe void Write(Stream str)
		{
			if (str == null)
				throw new ArgumentNullException(Localization.ParameterNull());

			BitmapHeader header = new BitmapHeader(image.Size, 24, GetPositionMask(), 0);
			
			header.Write(str);
			
			BitmapData data = image.LockBits(new Rectangle(Point.Empty, image.Size), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);

			PixelColor *pointer = (PixelColor*)data.Scan0;
			int formulaWidth = image.Width * 3 % 4;
			// Zero bytes written after each row. The array stays null when the row needs no extra
			// bytes.
			byte[] xor = null;
			if (formulaWidth != 0) {
				xor = new byte[formulaWidth];
			}

			using (BinaryStreamWriter writer = new BinaryStreamWriter(str))
			{
				pointer += data.Width * data.Height;
				for (int z = 0; z < data.Height; z++)
				{
					pointer -= data.Width;
					for (int q = 0; q < data.Width; q++)
					{
						writer.Write((*(pointer + q)).Blue);
						writer.Write((*(pointer + q)).Green);
						writer.Write((*(pointer + q)).Red);
					}
					if (xor != null)
						writer.Write(xor);
				}
				
				MaskCodec.WriteMask(data, writer);
			}
			
			image.UnlockBits(data);
		}
		
		public override unsafe IconDirectoryEntry CreateDirectoryEntry()
		{
			// Width and height are masked to one byte, so 256 becomes 0. The size is the data size
			// plus the header size.
			return new IconDirectoryEntry((byte)(image.Width & byte.MaxValue), (byte)(image.Height & byte.MaxValue), 0, 24, GetPositionMask() + sizeof(BitmapHeader));
		}
		
		/// <summary>
		/// <inheritdoc cref="IconImage.GetPositionMask"/>
		/// </summary>
		public override int GetPositionMask()
		{
			int width;
			// The result is the number of 4-byte words per row, rounded up. For a 2x2 image, 6/4
			// gives 1 with remainder 2, so 2 words, and 2*2*4 = 16 bytes plus an 8-byte mask, 24
			// in total.
			int rule = Math.DivRem(image.Width * 3, 4, out width);
			if (width != 0)
				rule += 1;
			
			return (rule * image.Height * sizeof(int)) + MaskCodec.GetMaskSize(image.Size);
		}
	}
}
