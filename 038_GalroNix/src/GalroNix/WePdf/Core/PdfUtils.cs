using System;
using System.IO;
using System.Text;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace GalroNix.WePdf.Core
{
	/// <summary>
	/// iTextSharp helpers for opening, copying and stamping PDF files.
	/// </summary>
	public static class PdfUtils
	{
		/// <summary>
		/// An empty password opens a document that has none; a wrong one throws BadPasswordException.
		/// A document opened with its user password may still have its pages copied.
		/// </summary>
		public static PdfReader OpenPDF(string file, string password)
		{
			PdfReader.AllowOpenWithFullPermissions = true;
			if (string.IsNullOrEmpty(password)) {
				return new PdfReader(file);
			}
			return new PdfReader(file, Encoding.UTF8.GetBytes(password));
		}

		/// <summary>
		/// Copies the given pages, in the given order, of one PDF into a new PDF written to output;
		/// each page keeps its own size.
		/// </summary>
		public static void ExtractPdfPage(string sourcePdf, int[] pages, Stream output, string password)
		{
			var reader = OpenPDF(sourcePdf, password);
			try {
				var document = new Document(reader.GetPageSizeWithRotation(1));
				var copier = new PdfCopy(document, output);
				document.Open();
				foreach (int pageNumber in pages) {
					copier.AddPage(copier.GetImportedPage(reader, pageNumber));
				}
				document.Close();
			} finally {
				reader.Close();
			}
		}

		/// <summary>
		/// Stamps the lines of text across the middle of every page of the file, replacing the file.
		/// </summary>
		public static void AddWatermarkText(string file, string[] lines)
		{
			var reader = new PdfReader(File.ReadAllBytes(file));
			try {
				using (var fs = new FileStream(file, FileMode.Create)) {
					var stamper = new PdfStamper(reader, fs);
					var font = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.WINANSI, BaseFont.NOT_EMBEDDED);
					var state = new PdfGState();
					state.FillOpacity = 0.4f;
					for (int page = 1; page <= reader.NumberOfPages; page++) {
						var size = reader.GetPageSizeWithRotation(page);
						float fontSize = Math.Min(size.Width, size.Height) / 18;
						var content = stamper.GetOverContent(page);
						content.SaveState();
						content.SetGState(state);
						content.SetColorFill(BaseColor.Gray);
						content.BeginText();
						content.SetFontAndSize(font, fontSize);
						for (int i = 0; i < lines.Length; i++) {
							float y = size.Height / 2 - (i - (lines.Length - 1) / 2f) * fontSize * 1.5f;
							content.ShowTextAligned(Element.ALIGN_CENTER, lines[i], size.Width / 2, y, 30);
						}
						content.EndText();
						content.RestoreState();
					}
					stamper.Close();
				}
			} finally {
				reader.Close();
			}
		}
	}
}
