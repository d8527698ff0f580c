using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GalroNix.Framework.IO;

namespace GalroNix.Windows
{
	/// <summary>
	/// One entry of a file dialog filter: a description and its extensions (kept without dot, in
	/// lower case). A filter of several extensions is a general one.
	/// </summary>
	public class FileDialogFilter
	{
		public FileDialogFilter(string extension)
			: this(null, extension)
		{
		}

		public FileDialogFilter(string description, params string[] extensions)
		{
			Extensions = extensions.Select(FormatExtension).ToList();
			Description = description ?? CreateDefaultDescription(Extensions.FirstOrDefault());
		}

		public string Description { get; set; }

		public List<string> Extensions { get; private set; }

		public bool IsGeneral
		{
			get { return Extensions.Count > 1; }
		}

		public bool HasExtension(string extension, bool ignoreCase)
		{
			StringComparison comparison = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
			return Extensions.Any(p => string.Equals(p, extension, comparison));
		}

		/// <summary>
		/// "Description (*.a;*.b)|*.a;*.b"
		/// </summary>
		public override string ToString()
		{
			string patterns = GetPatterns(Extensions);
			return string.Format("{0} ({1})|{1}", Description, patterns);
		}

		public static string FormatExtension(string extension)
		{
			return FileSystemUtility.UndotExt(extension).Trim().ToLower();
		}

		public static string CreateDefaultDescription(string extension)
		{
			return string.Format("{0} Files", (extension ?? "").ToUpper());
		}

		public static bool ContainsFileExtension(string filePath, IEnumerable<FileDialogFilter> filters)
		{
			string extension = FormatExtension(Path.GetExtension(filePath));
			return filters.Any(p => p.HasExtension(extension, true));
		}

		/// <summary>
		/// An open filter: first all supported extensions together (when there are several
		/// filters), then each filter, then all files when allowAll.
		/// </summary>
		public static string BuildOpenFilter(IEnumerable<FileDialogFilter> filters, bool allowAll = true, string allSupportDescription = null)
		{
			var list = filters.ToList();
			var parts = new List<string>();
			if (list.Count > 1)
			{
				string patterns = GetPatterns(list.SelectMany(p => p.Extensions).Distinct());
				parts.Add(string.Format("{0} ({1})|{1}", allSupportDescription ?? "All Supported Files", patterns));
			}
			parts.AddRange(list.Select(p => p.ToString()));
			if (allowAll)
				parts.Add("All Files (*.*)|*.*");
			return string.Join("|", parts);
		}

		public static string BuildSaveFilter(IEnumerable<FileDialogFilter> filters)
		{
			return string.Join("|", filters.Select(p => p.ToString()));
		}

		public static string CreateFilterStringsFromExtensions(params string[] extensions)
		{
			return BuildOpenFilter(extensions.Select(p => new FileDialogFilter(p)));
		}

		private static string GetPatterns(IEnumerable<string> extensions)
		{
			return string.Join(";", extensions.Select(p => "*." + p));
		}
	}
}
