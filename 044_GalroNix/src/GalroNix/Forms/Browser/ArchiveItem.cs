using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using GalroNix.Framework.ComponentModel;
using Localization;
using SevenZip;
using GalroNix.WeZipEasy.Presentation.Properties;

namespace GalroNix.Forms.Browser
{
	/// <summary>
	/// One entry of the archive in the browser: its name, size, type and time as the file list shows them.
	/// </summary>
	public class ArchiveItem
	{
		static readonly string[] SizeUnits = { "B", "KB", "MB", "GB", "TB" };

		static ArchiveItem()
		{
			// The browser binds its icon and its time column by names its string table gives.
			BoundNames.Add(typeof(ArchiveItem), StringTable.GetString218(), "Icon");
			BoundNames.Add(typeof(ArchiveItem), StringTable.GetString219(), "Modified");
		}

		protected ArchiveItem()
		{
		}

		protected ArchiveItem(ArchiveFileInfo info)
		{
			SetInfo(info);
		}

		/// <summary>
		/// The entry as the archive lists it.
		/// </summary>
		public ArchiveFileInfo Info { get; private set; }

		/// <summary>
		/// The entry's path in the archive, e.g. "docs/b.txt".
		/// </summary>
		public string FullName { get; protected set; }

		public string Name { get; set; }

		public string Text
		{
			get { return Name; }
		}

		public ulong Length
		{
			get { return Info.Size; }
		}

		/// <summary>
		/// The entry's time; none for the ".." entry and for a folder that has no entry of its own.
		/// </summary>
		public DateTime? Modified
		{
			get { return Info.LastWriteTime == default(DateTime) ? (DateTime?)null : Info.LastWriteTime; }
		}

		/// <summary>
		/// The length in its largest unit, e.g. "1.5 KB" for 1536 bytes; a folder shows none.
		/// </summary>
		public string Size
		{
			get
			{
				if (this is ArchiveDirectory)
				{
					return string.Empty;
				}
				int unit = 0;
				double length = Length;
				for (; length >= 1024 && unit < SizeUnits.Length - 1; length /= 1024)
				{
					unit++;
				}
				return length.ToString("0.#") + " " + SizeUnits[unit];
			}
		}

		/// <summary>
		/// "Folder", or the file's extension, e.g. "TXT File".
		/// </summary>
		public virtual string Type
		{
			get
			{
				string extension = Path.GetExtension(Name ?? string.Empty).TrimStart('.');
				return string.IsNullOrEmpty(extension) ? "File" : extension.ToUpperInvariant() + " File";
			}
		}

		public virtual Image Icon
		{
			get { return null; }
		}

		public void SetInfo(ArchiveFileInfo info)
		{
			Info = info;
			FullName = info.FileName;
			Name = Path.GetFileName(info.FileName);
		}

		public override string ToString()
		{
			return Name;
		}
	}

	/// <summary>
	/// A file entry.
	/// </summary>
	public class ArchiveFileEntry : ArchiveItem
	{
		public ArchiveFileEntry(ArchiveFileInfo info)
			: base(info)
		{
		}
	}

	/// <summary>
	/// A folder of the archive (the root stands for the archive itself), with its folders and files. UpFolder
	/// is the ".." entry listed at the top of every folder below the root.
	/// </summary>
	public class ArchiveDirectory : ArchiveItem
	{
		public static readonly ArchiveDirectory UpFolder = new ArchiveDirectory { Name = ".." };

		private readonly List<ArchiveDirectory> directories = new List<ArchiveDirectory>();
		private readonly List<ArchiveItem> files = new List<ArchiveItem>();

		public ArchiveDirectory()
		{
		}

		public ArchiveDirectory(ArchiveFileInfo info)
			: base(info)
		{
		}

		/// <summary>
		/// A folder that has no entry of its own, known by the path of an entry below it.
		/// </summary>
		public ArchiveDirectory(string fullName)
		{
			FullName = fullName;
			Name = Path.GetFileName(fullName);
		}

		public ArchiveDirectory Parent { get; private set; }

		public List<ArchiveDirectory> Directories
		{
			get { return directories; }
		}

		public List<ArchiveItem> Files
		{
			get { return files; }
		}

		/// <summary>
		/// The folders below this one (the address bar's drop-down).
		/// </summary>
		public IList Children
		{
			get { return directories; }
		}

		public override string Type
		{
			get { return "Folder"; }
		}

		public override Image Icon
		{
			get { return Resources.AddFolder_16; }
		}

		public void AddItem(ArchiveItem item)
		{
			if (item is ArchiveDirectory)
			{
				AddDirectory((ArchiveDirectory)item);
				return;
			}
			files.Add(item);
		}

		public void AddDirectory(ArchiveDirectory directory)
		{
			directory.Parent = this;
			directories.Add(directory);
		}

		public bool IsUpFolder()
		{
			return this == UpFolder;
		}

		/// <summary>
		/// The folders from the root down to this one (the address bar's items).
		/// </summary>
		public IList GetPathItems()
		{
			var items = new List<ArchiveDirectory>();
			for (ArchiveDirectory directory = this; directory != null; directory = directory.Parent)
			{
				items.Insert(0, directory);
			}
			return items;
		}
	}
}
