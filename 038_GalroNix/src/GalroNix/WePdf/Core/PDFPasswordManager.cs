using System;
using System.Collections.Generic;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using GalroNix.Windows.Forms.Widgets;

namespace GalroNix.WePdf.Core
{
	/// <summary>
	/// Remembers the password each PDF was opened with, and asks the user for it while the file
	/// refuses the one given.
	/// </summary>
	public class PDFPasswordManager
	{
		public static readonly PDFPasswordManager Default = new PDFPasswordManager();

		readonly Dictionary<string, string> passwords = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// Returns "" for a file without a password, and null when the user cancels the prompt.
		/// A file that is not a PDF throws.
		/// </summary>
		public string GetOrAskPassword(string file, IWin32Window owner)
		{
			string password;
			if (passwords.TryGetValue(file, out password)) return password;

			password = "";
			while (true) {
				try {
					PdfUtils.OpenPDF(file, password).Close();
					break;
				} catch (BadPasswordException) {
					password = CommonWidgetService.InputFilePassword(file, owner);
					if (password == null) return null;
				}
			}
			passwords[file] = password;
			return password;
		}
	}
}
