using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using GalroNix.WeConvert.Presentation;
using iTextSharp.text.pdf;

namespace GalroNix.WePDFImageExtractor.Presentation
{
	/// <summary>
	/// Saves the images embedded in a PDF into a folder of its own: JPEG images as they are stored, and
	/// uncompressed or deflated RGB and gray images as PNG files.
	/// </summary>
	public class PdfImageExtractor : WeConvertTransform
	{
		readonly Filter filter = new Filter("PDF Files", new[] { "pdf" });

		public PdfImageExtractor()
		{
			// Each PDF gets a folder, named as the PDF is.
			TargetExtension = "";
		}

		public override Filter Filter
		{
			get { return filter; }
		}

		/// <summary>
		/// A PDF with no image that can be saved is an error.
		/// </summary>
		public override void Convert(string source, string target)
		{
			var reader = new PdfReader(source);
			int saved = 0;
			try
			{
				for (int number = 1; number < reader.XrefSize; number++)
				{
					var stream = reader.GetPdfObject(number) as PrStream;
					if (stream == null || !PdfName.Image.Equals(stream.Get(PdfName.Subtype)))
						continue;
					if (Save(stream, Path.Combine(target, "Image " + (saved + 1))))
						saved++;
				}
			}
			finally
			{
				reader.Close();
			}
			if (saved == 0)
				throw new InvalidOperationException("The PDF holds no images that can be saved.");
		}

		static bool Save(PrStream stream, string path)
		{
			PdfObject filter = PdfReader.GetPdfObject(stream.Get(PdfName.Filter));
			var filters = filter as PdfArray;
			if (filters != null && filters.Size == 1)
				filter = PdfReader.GetPdfObject(filters[0]);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			if (PdfName.Dctdecode.Equals(filter))
			{
				File.WriteAllBytes(path + ".jpg", PdfReader.GetStreamBytesRaw(stream));
				return true;
			}
			if (filter != null && !PdfName.Flatedecode.Equals(filter))
				return false;

			PdfObject colorSpace = PdfReader.GetPdfObject(stream.Get(PdfName.Colorspace));
			int components = PdfName.Devicergb.Equals(colorSpace) ? 3 : PdfName.Devicegray.Equals(colorSpace) ? 1 : 0;
			var bits = PdfReader.GetPdfObject(stream.Get(PdfName.Bitspercomponent)) as PdfNumber;
			if (components == 0 || bits == null || bits.IntValue != 8)
				return false;
			int width = ((PdfNumber)PdfReader.GetPdfObject(stream.Get(PdfName.Width))).IntValue;
			int height = ((PdfNumber)PdfReader.GetPdfObject(stream.Get(PdfName.Height))).IntValue;
			byte[] samples = PdfReader.GetStreamBytes(stream);
			using (var bitmap = ToBitmap(samples, width, height, components))
				bitmap.Save(path + ".png", ImageFormat.Png);
			return true;
		}

		/// <summary>
		/// Rows of RGB or gray samples, top first, as a 24-bit bitmap (whose pixels are blue, green, red).
		/// </summary>
		static Bitmap ToBitmap(byte[] samples, int width, int height, int components)
		{
			var bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb);
			BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
			var row = new byte[data.Stride];
			for (int y = 0; y < height; y++)
			{
				for (int x = 0; x < width; x++)
				{
					int sample = (y * width + x) * components;
					row[x * 3 + 2] = samples[sample];
					row[x * 3 + 1] = samples[sample + components / 2];
					row[x * 3] = samples[sample + components - 1];
				}
				Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, row.Length);
			}
			bitmap.UnlockBits(data);
			return bitmap;
		}
	}
}
