using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using IconFormats.Bit24;
using IconFormats.Bit32;
using IconFormats.Indexed;

namespace IconFormats
{
	/// <summary>
	/// Представляет изображение Windows-иконки.
	/// </summary>
	public abstract class IconImage
	{
		/// <summary>
		/// Содержит изображение иконки.
		/// </summary>
		protected Bitmap image;
		/// <summary>
		/// Глубина цвета.
		/// </summary>
		protected short bitDepth;
		
		/// <summary>
		/// Создаёт элемент каталога иконки, описывающий это изображение.
		/// </summary>
		public abstract IconDirectoryEntry CreateDirectoryEntry();
		
		/// <summary>
		/// Записывает изображение иконки в поток.
		/// </summary>
		/// <param name="str">Поток, в который осуществляется запись.</param>
		public abstract void Write(Stream str);
		
		/// <summary>
		/// Возвращает размер данных изображения (без заголовка).
		/// </summary>
		public abstract int GetPositionMask();
		
		/// <summary>
		/// Internal, so only types in this assembly can derive an icon image.
		/// </summary>
		internal IconImage()
		{
		}
		
		/// <summary>
		/// Считывает иконку из потока.
		/// </summary>
		/// <param name="str">Поток, из которого осуществляется чтение.</param>
		/// <returns>Объект типа <see cref="IconImage"/>, соответствующий считанной иконке.</returns>
		public static IconImage Read(Stream str)
		{
			if (str == null)
				throw new ArgumentNullException(Localization.ParameterNull());
			
			BitmapHeader header = new BitmapHeader(str);
			// 40 is the size of the classic BITMAPINFOHEADER; any other header layout is rejected.
			if (header.Size != 40)
				throw new Exception(Localization.HeaderHasWrongSize());
			
			// The header height covers the colour rows and the transparency mask rows together, so
			// the image is half as tall. A 32x64 header gives a 32x32 icon.
			Size size = new Size(header.Width, header.Height / 2);
			if (size.Width < 1 || size.Height < 1)
				throw new Exception(Localization.IconHasNotSize());
			
			// Число пикселей (и их размер в байтах) должно помещаться в int,
			// так как на нём построена адресация при декодировании.
			if ((long)size.Width * size.Height * sizeof(int) > int.MaxValue)
				throw new Exception(Localization.IconHasNotSize());
			
			if (header.Planes != 1)
				throw new Exception(Localization.IconShouldHavePlane());
			
			if (header.Compression != 0)
				throw new Exception(Localization.UnsupportedCompression());
			
			// Every decoder reads the colour rows and then the transparency mask from the same
			// position of the stream, straight after the header.
			switch (header.BitCount)
			{
				case 32:  // Полноцветные, с поддержкой Alpha-канала.
					return new Bitmap32Image(str, size);
				case 24:  // Полноцветные, без поддержки Alpha-канала.
					return new Bitmap24Image(str, size);
				case 1:  // Монохромные. Ровно 2 цвета:
				case 4:  // Псевдоцветные. Ровно 16 цветов.
				case 8:  // Псевдоцветные. Ровно 256 цветов.
					return new IndexedImage(str, size, header.BitCount);
				default:
					throw new Exception(Localization.UnsupportedBitCount());
			}
		}
		
		/// <summary>
		/// Возвращает изображение иконки.
		/// </summary>
		public Bitmap Bitmap
		{
			get {
				return image;
			}
		}
		
		/// <summary>
		/// Возвращает глубину цвета.
		/// </summary>
		public short BitDepth()
		{
			return bitDepth;
		}
		
		/// <summary>
		/// Представляет функции работы с маской прозрачности.
		/// </summary>
		protected class MaskCodec
		{
			private MaskCodec() {
			}
			
			/// <summary>
			/// Считывает маску прозрачности битового массива <paramref name="source"/>.
			/// </summary>
			/// <param name="stream">Поток ввода.</param>
			/// <param name="source">Битовый массив, куда будут записываться данные.</param>
			public static unsafe void ReadMask(BinaryStreamReader stream, BitmapData source)
			{
				int *pointer = (int*)source.Scan0;
				// Cчитывается только mask, т.к. mask используется для декодирования маски прозрачности,
				// а xor для получения пикселей результирующего рисунка, т.е. используется только mask.
				//  xor |  mask  | result
				//  0   |   0    | черный цвет
				//  0   |   1    | прозрачный цвет
				//  1   |   0    | белый цвет
				//  1   |   1    | инверсия цвета
				// Инверсия цвета не поддерживается, потому предполагается, что во всех случаях,
				// когда используется шаблон "1 | 1", также наличествует шаблон "1 | 0".
				
				// Увеличиваем указатель так, чтобы он смотрел в конец массива
				// с тем, чтобы при считывании двигаться от конца к началу.
				pointer += source.Width * source.Height;
				
				// Rows are stored bottom-up. Each row starts on a fresh 32-bit read, so every mask
				// row is padded to whole 4-byte words, as GetMaskSize assumes.
				for (int cv = 0; cv < source.Height; cv++) {
					// Начинаем каждую специфическую строку с конца.
					pointer -= source.Width;
					
					// Каждый элемент маски - это 1 БИТ. Чтобы считать информацию нужно 8 раз (длина byte).
					// Значения битов расположены в следующем порядке:  45670123 CDEF89AB GHIJKLMN
					// Счётчик соответствует позиции в полубайте (8+4 диапазон):  1032 547698 32109876
					int position = 7;
					// ReadInt32 is little-endian, so the first stream byte lands in bits 0..7. The
					// first pixel is that byte's top bit, hence position 7.
					int block = stream.ReadInt32();
					for (int i = 0; i < source.Width; i++)
					{
						// After bit 24 the step of 15 gives 39. That means all four bytes are
						// used, so the next word is read and position wraps to 7.
						if (position >= 32)
						{
							// Считыввается новый блок из входного массива,
							// если нулевой уже был использован полностью.
							block = stream.ReadInt32();
							position -= 32;
						}
						
						// Only set bits change a pixel. Clear bits leave the decoded colour,
						// including any alpha it already has.
						if ((block & (1 << position)) != 0)
							*(pointer + i) = 0x00000000;  // Прозрачный пиксель.
 						
						// Промежуток срабатывает ровно через 8 операций -> position = 0, 8, 16 и т.д.
						if (position % 8 == 0)
							// Переходим к следующему байту.
							position += 16 - 1;
						else
							// Сдвигаем на 1-БИТ влево.
							position --;
					}
				}
			}

			/// <summary>
			/// Запись маски прозрачности на основе 32-БИТных данных <paramref name="source"/>.
			/// </summary>
			/// <param name="source">Битовый массив, откуда будут считываться данные.</param>
			/// <param name="stream">Поток вывода.</param>
			public static unsafe void WriteMask(BitmapData source, BinaryStreamWriter stream)
			{
				// Like the colour data, the mask is written bottom-up, matching ReadMask.
				int *pointer = (int*)source.Scan0;
				pointer += source.Width * source.Height;
				for (int cv = 0; cv < source.Height; cv++)
				{
					pointer -= source.Width;
					// Значения битов расположены в следующем порядке:  45670123 CDEF89AB GHIJKLMN
					int position = 7;
					// The block starts at zero, so any bits not reached in a row's last word are
					// written as opaque padding.
					int block = 0;
					// A pixel counts as transparent only when its alpha byte is exactly zero. Any
					// other alpha is written as opaque.
					for (int j = 0; j < source.Width; j++)
					{
						// Если в прозрачном канале содержится нуль, то это прозрачный пиксель.
						if ((*(pointer + j) & 0xFF000000) == 0)
							block |= 1 << position;
						
						// Промежуток срабатывает ровно через 8 операций -> position = 0, 8, 16 и т.д.						
						if (position % 8 == 0)
							// Переходим к следующему байту.
							position += 16 - 1;
						else
							// Сдвигаем на 1-БИТ влево.
							position--;

						// This check comes after the step, so the word is written as soon as its
						// last bit (bit 24) is filled.
						if (position >= 32)
						{
							// Записываем блок в массив, если таковой полностью обработан.
							stream.Write(block);
							block = 0;
							position -= 32;
						}
					}
					
					// Position 7 means the last word was already written. Anything else is a
					// partly filled word, and flushing it keeps the row a whole number of words.
					if (position != 7)
						// Записываем последний блок.
						stream.Write(block);
				}
			}
			
			/// <summary>
			/// Возвращает размер маски прозрачности.
			/// </summary>
			/// <param name="iconSize">Размер иконки, для которой необходимо вычислить размер маски.</param>
			/// <returns>Размер маски в байтах.</returns>
			public static int GetMaskSize(Size iconSize)
			{
				int offset;
				// One bit per pixel, rounded up to whole 32-bit words per row. Width 48 gives 2
				// words, so a 48x48 mask is 2*48*4 = 384 bytes.
				int rule = Math.DivRem(iconSize.Width, 32, out offset);  // 32 - кол-во бит в int'е.
				if (offset != 0)
					rule += 1;
				
				return (rule * iconSize.Height * sizeof(int));
			}
		}
	}
}
