using System;
using System.IO;
using System.Linq;

namespace GalroNix.WeConvert.Presentation
{
	/// <summary>
	/// The files a transform takes: a description and their extensions (given as "jpg", ".jpg" or "*.jpg").
	/// </summary>
	public class Filter
	{
		readonly string description;
		readonly string[] extensions;

		public Filter(string description, string[] extensions)
		{
			this.description = description;
			this.extensions = extensions.Select(e => e.TrimStart('*').TrimStart('.').ToLowerInvariant()).ToArray();
		}

		public bool IsMatch(string file)
		{
			return extensions.Contains(Path.GetExtension(file).TrimStart('.').ToLowerInvariant());
		}

		/// <summary>
		/// The filter string of a file dialog.
		/// </summary>
		public override string ToString()
		{
			string patterns = string.Join(";", extensions.Select(e => "*." + e));
			return description + " (" + patterns + ")|" + patterns;
		}
	}
}
