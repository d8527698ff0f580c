using System.IO;
using GalroNix.WeConvert.Presentation;
using iTextSharp.text.pdf;

namespace GalroNix.WePDFCompressor.Presentation
{
	/// <summary>
	/// Writes a PDF again with its objects packed into compressed streams, the unused ones dropped and
	/// its page contents compressed anew; where that is no smaller, the file is copied as it is.
	/// </summary>
	public class PdfCompressor : WeConvertTransform
	{
		readonly Filter filter = new Filter("PDF Files", new[] { "pdf" });

		public override Filter Filter
		{
			get { return filter; }
		}

		public override void Convert(string source, string target)
		{
			var output = new MemoryStream();
			var reader = new PdfReader(source);
			try
			{
				reader.RemoveUnusedObjects();
				var stamper = new PdfStamper(reader, output, PdfWriter.VERSION_1_5);
				stamper.Writer.CompressionLevel = PdfStream.BEST_COMPRESSION;
				stamper.SetFullCompression();
				for (int page = 1; page <= reader.NumberOfPages; page++)
					reader.SetPageContent(page, reader.GetPageContent(page));
				stamper.Close();
			}
			finally
			{
				reader.Close();
			}
			byte[] compressed = output.ToArray();
			if (compressed.Length < new FileInfo(source).Length)
				File.WriteAllBytes(target, compressed);
			else
				File.Copy(source, target, true);
		}
	}
}
