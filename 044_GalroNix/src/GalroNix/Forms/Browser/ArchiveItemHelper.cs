using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace GalroNix.Forms.Browser
{
	/// <summary>
	/// The entry names of items chosen in the browser, as extraction and dragging out use them; the ".."
	/// entry is never one of them.
	/// </summary>
	public static class ArchiveItemHelper
	{
		/// <summary>
		/// The chosen items' own paths in the archive (what a drag hands over).
		/// </summary>
		public static string[] GetRelativeNames(IEnumerable items)
		{
			return Chosen(items).Select(item => item.FullName).ToArray();
		}

		/// <summary>
		/// The paths of the chosen files and of every file in the chosen folders.
		/// </summary>
		public static string[] GetFileNames(IEnumerable items)
		{
			return Below(Chosen(items)).Where(item => !(item is ArchiveDirectory)).Select(item => item.FullName).ToArray();
		}

		/// <summary>
		/// The paths of the chosen folders and of every folder in them.
		/// </summary>
		public static string[] GetDirectoryNames(IEnumerable items)
		{
			return Below(Chosen(items)).OfType<ArchiveDirectory>().Select(item => item.FullName).ToArray();
		}

		internal static IEnumerable<ArchiveItem> Chosen(IEnumerable items)
		{
			return items == null ? Enumerable.Empty<ArchiveItem>() : items.OfType<ArchiveItem>().Where(item => item != ArchiveDirectory.UpFolder);
		}

		static IEnumerable<ArchiveItem> Below(IEnumerable<ArchiveItem> items)
		{
			foreach (ArchiveItem item in items)
			{
				yield return item;
				ArchiveDirectory directory = item as ArchiveDirectory;
				if (directory != null)
				{
					foreach (ArchiveItem inner in Below(directory.Directories.Cast<ArchiveItem>().Concat(directory.Files)))
					{
						yield return inner;
					}
				}
			}
		}
	}

	/// <summary>
	/// The entries to extract for a selection in the browser.
	/// </summary>
	public static class ArchiveSelection
	{
		/// <summary>
		/// The selected entries' paths (a folder brings what is below it), or null when nothing is selected.
		/// </summary>
		public static string[] GetEntryNames(IList selectedItems)
		{
			string[] names = ArchiveItemHelper.GetRelativeNames(selectedItems);
			return names.Length == 0 ? null : names;
		}
	}
}
