using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace IconFormats.Indexed
{
	/// <summary>
	/// Представляет псевдоцветное изображение иконки с палитрой и глубиной цвета 1, 4 или 8 бит/пиксель.
	/// </summary>
	public class IndexedImage : IconImage
	{
		/// <summary>
		/// The palette is kept for writing. The bitmap itself holds the palette colours expanded to
		/// ARGB.
		/// </summary>
		private ColorPalette palette;
		
		// 1, 4 и 8 - BitCounter
		internal unsafe IndexedImage(Stream str, Size size, short bits)
		{
			using (BinaryStreamReader reader = new BinaryStreamReader(str))
			{
				// Each palette entry in the file is 4 bytes: blue, green, red and one unused byte.
				int colorsNumber = PaletteSizer.GetColorsNumber(bits);
				PixelColor[] rgbquads = new PixelColor[colorsNumber];  // Палитра.
				for (int i = 0; i < rgbquads.Length; i++)
				{
					// Alpha is forced to 255, so palette colours are opaque until the mask clears
					// them.
					rgbquads[i].A = byte.MaxValue;
					rgbquads[i].B = reader.ReadByte();
					rgbquads[i].G = reader.ReadByte();
					rgbquads[i].R = reader.ReadByte();
					// Игнорируем 4 байт.
					reader.ReadByte();
				}
				
				palette = ColorPalette.FromArray(rgbquads);
				
				this.image = new Bitmap(size.Width, size.Height, PixelFormat.Format32bppArgb);
				
				Rectangle bounds = new Rectangle(Point.Empty, image.Size);
				BitmapData data = image.LockBits(bounds, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
				
				PixelColor *pointer = (PixelColor*)data.Scan0;
				// The mask keeps one pixel's index, e.g. 0x0F for 4 bits or 0x01 for 1 bit.
				int mask = (1 << bits) - 1;
				
				// Увеличиваем указатель так, чтобы он смотрел в конец массива
				// с тем, чтобы при считывании двигаться от конца к началу.
				pointer += data.Width * data.Height;
				
				for (int z = 0; z < data.Height; z++)
				{
					// Начинаем каждую специфическую строку с конца.
					pointer -= data.Width;
					
					// The first pixel sits in the top bits of the first byte: position 7 for 1
					// bit, 4 for 4 bits, 0 for 8 bits.
					int position = 8 - bits;
					int block = reader.ReadInt32();
					// Within a byte the position falls by bits. After the byte's last pixel it
					// jumps to the top of the next byte; for 4 bits the sequence is 4, 0, 12, 8,
					// 20...
					for (int q = 0; q < data.Width; q++)
					{
						if (position >= 32)
						{
							// Считыввается новый блок из входного массива,
							// если нулевой уже был использован полностью.
							block = reader.ReadInt32();
							position -= 32;
						}

						*(pointer + q) = rgbquads[((mask) & (block >> position))];
						
						// Промежуток срабатывает ровно через 8 операций -> position = 0, 8, 16 и т.д.
						if (position % 8 == 0)
							// Переходим к следующему байту.
							position += 16 - bits;
						else
							// Сдвигаем на bits-БИТ влево.
							position -= bits;
					}
				}
				
				// The mask comes after all index rows and clears the pixels it marks to
				// transparent.
				MaskCodec.ReadMask(reader, data);
				
				image.UnlockBits(data);
			}
			
			this.bitDepth = bits;
		}

		/// <summary>
		/// <inheritdoc cref="IconImage.Write(Stream)"/>
		/// </summary>
		/// <param name="str"><inheritdoc cref="IconImage.Write(Stream)"/></param>
		public override unsafe void Write(Stream str)
		{
			if (str == null)
				throw new ArgumentNullException(Localization.ParameterNull());
			
			// 1 << 8 is 256, which masks to 0. A zero colour count in the header means the full
			// 2^bits table.
			BitmapHeader header = new BitmapHeader(image.Size, this.bitDepth, GetPositionMask(), 1 << this.bitDepth & byte.MaxValue);
			header.Write(str);

			using (BinaryStreamWriter writer = new BinaryStreamWriter(str))
			{
				// Entries are written in the same 4-byte layout they were read in, with the unused
				// byte set to 0.
				foreach (PixelColor rgbquad in palette.Table)
				{
					writer.Write(rgbquad.B);
					writer.Write(rgbquad.G);
					writer.Write(rgbquad.R);
					writer.Write((byte)0);
				}

				BitmapData data = image.LockBits(new Rectangle(Point.Empty, image.Size), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
				PixelColor *pointer = (PixelColor*)data.Scan0;
				
				int mask = (1 << this.bitDepth) - 1;
				int block = 0;
				
				pointer += data.Width * data.Height;
				
				for (int z = 0; z < data.Height; z++)
				{
					pointer -= data.Width;

					int position = 8 - this.bitDepth;
					// Block and position are reset for each row, so every row starts on a fresh
					// 32-bit word.
					block = 0;
					
					for (int q = 0; q < data.Width; q++)
					{
						// The index is masked to bits so it cannot spill into a neighbouring
						// pixel's bits.
						block |= (palette.GetIndex(*(pointer + q)) & mask) << position;
						
						// Промежуток срабатывает ровно через 8 операций -> position = 0, 8, 16 и т.д.						
						if (position % 8 == 0)
							// Переходим к следующему байту.
							position += 16 - this.bitDepth;
						else
							// Сдвигаем на bits-БИТ влево.
							position -= this.bitDepth;
	
						if (position >= 32)
						{
							// Записываем блок в массив, если таковой полностью обработан.
							writer.Write(block);
							block = 0;
							position -= 32;
						}
					}
					
					// Anything other than the starting position means a partly filled word is
					// still pending.
					if (position != 8 - this.bitDepth)
						// Записываем последний блок.
						writer.Write(block);
				}
				
				MaskCodec.WriteMask(data, writer);
				image.UnlockBits(data);
			}
		}

		public override unsafe IconDirectoryEntry CreateDirectoryEntry()
		{
			return new IconDirectoryEntry((byte)(image.Width & byte.MaxValue), (byte)(image.Height & byte.MaxValue), 0, this.bitDepth, GetPositionMask() + sizeof(BitmapHeader));
		}

		/// <summary>
		/// <inheritdoc cref="IconImage.GetPositionMask"/>
		/// </summary>
		public override int GetPositionMask()
		{
			int width;
			// Row bits are rounded up to 32-bit words. With 4 bits and width 10, 40 bits become 2
			// words, i.e. 8 bytes per row.
			int rule = Math.DivRem(image.Width * bitDepth, 32, out width);
			if (width != 0)
				rule += 1;
			
			// The palette holds 2^bits entries of 4 bytes each, written before the pixel rows.
			int palette = 1 << this.bitDepth;
			return (palette * sizeof(int)) + (rule * image.Height * sizeof(int)) + MaskCodec.GetMaskSize(image.Size);  // rule * Height * sizeof(int)  - длина массива.
		}

		/// <summary>
		/// Возвращает палитру.
		/// </summary>
		public ColorPalette Palette()
		{
			return palette;
		}

		/// <summary>
		/// Заменяет исходную палитру на <paramref name="newPal"/>.
		/// </summary>
		/// <param name="newPal">Новая палитра.</param>
		public void UpdatePalette(ColorPalette newPal)
		{
			// A null palette is ignored and the current one is kept.
			if (newPal != null)
				this.palette = newPal;
		}
	}
}
