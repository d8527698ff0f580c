using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace IconFormats.Bit32
{
	/// <summary>
	/// Представляет полноцветное изображение иконки с глубиной цвета 32 бит/пиксель (с альфа-каналом).
	/// </summary>
	public class Bitmap32Image : IconImage
	{
		internal unsafe Bitmap32Image(Stream str, Size size) 
		{
			// Format32bppArgb keeps each pixel as a little-endian BGRA int, the same layout as the
			// file, so pixels are copied as whole ints.
			this.image = new Bitmap(size.Width, size.Height, PixelFormat.Format32bppArgb);
			
			Rectangle bounds = new Rectangle(Point.Empty, image.Size);
			// At 32 bits per pixel a row is exactly Width*4 bytes, so rows are addressed by Width
			// rather than by Stride.
			BitmapData data = image.LockBits(bounds, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
			
			int *pointer = (int*)data.Scan0;
			
			using (BinaryStreamReader reader = new BinaryStreamReader(str))
			{
				// Увеличиваем указатель так, чтобы он смотрел в конец массива
				// с тем, чтобы при считывании двигаться от конца к началу.
				pointer += data.Width * data.Height;
				for (int z = 0; z < data.Height; z++)
				{
					// Начинаем каждую специфическую строку с конца.
					pointer -= data.Width;
					
					for (int q = 0; q < data.Width; q++)
						// Считываем цвет и прозрачность.
						*(pointer + q) = reader.ReadInt32();
				}
				
				// The mask is read only after the colour rows. Pixels it marks become fully
				// transparent zeros.
				MaskCodec.ReadMask(reader, data);
			}
			
			image.UnlockBits(data);
			
			this.bitDepth = 32;
		}

		/// <summary>
		/// <inheritdoc cref="IconImage.Write(Stream)"/>
		/// </summary>
		/// <param name="str"><inheritdoc cref="IconImage.Write(Stream)"/></param>
		public override unsafe void Write(Stream str)
		{
			if (str == null)
				throw new ArgumentNullException(Localization.ParameterNull());
			
			BitmapHeader header = new BitmapHeader(image.Size, 32, GetPositionMask(), 0);
			
			header.Write(str);
			
			BitmapData data = image.LockBits(new Rectangle(Point.Empty, image.Size), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
			int *pointer = (int*)data.Scan0;
			
			using (BinaryStreamWriter writer = new BinaryStreamWriter(str))
			{
				pointer += data.Width * data.Height;
				for (int z = 0; z < data.Height; z++)
				{
					pointer -= data.Width;
					
					for (int q = 0; q < data.Width; q++)
						// Записываем цвет и прозрачность.
						writer.Write(*(pointer + q));	
				}
				
				// The mask is rebuilt from the alpha channel rather than stored separately.
				MaskCodec.WriteMask(data, writer);
			}
			
			image.UnlockBits(data);
		}
		
		public override unsafe IconDirectoryEntry CreateDirectoryEntry()
		{
			// Width and height are cut to one byte, so 256 becomes 0, the value a directory entry
			// uses for 256. The size counts the header as well as the data.
			return new IconDirectoryEntry((byte)(image.Width & byte.MaxValue), (byte)(image.Height & byte.MaxValue), 0, 32, GetPositionMask() + sizeof(BitmapHeader));
		}
		
		/// <summary>
		/// <inheritdoc cref="IconImage.GetPositionMask"/>
		/// </summary>
		public override int GetPositionMask()
		{
			// Four bytes per pixel need no row padding; the mask follows the colour data.
			return (image.Width * image.Height * 4) + MaskCodec.GetMaskSize(image.Size);
		}
	}
}
