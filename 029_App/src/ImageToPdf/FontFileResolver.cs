using System;
using System.IO;
using System.Linq;
using PdfSharp.Fonts;

namespace ImageToPdf
{
	/// <summary>
	/// Where PdfSharp knows no fonts of the system (other than Windows), a family is read from the font
	/// file of its name, e.g. "DejaVu Sans" from DejaVuSans.ttf under /usr/share/fonts.
	/// </summary>
	public class FontFileResolver : IFontResolver
	{
		const string FontFolder = "/usr/share/fonts";

		public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
		{
			if (!Directory.Exists(FontFolder))
				return null;
			string name = familyName.Replace(" ", "");
			string file = Directory.GetFiles(FontFolder, "*.ttf", SearchOption.AllDirectories)
				.FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase));
			return file == null ? null : new FontResolverInfo(file);
		}

		public byte[] GetFont(string faceName)
		{
			return File.ReadAllBytes(faceName);
		}
	}
}
