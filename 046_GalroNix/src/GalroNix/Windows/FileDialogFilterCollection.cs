using System.Collections.Generic;
using GalroNix.Framework.IO;

namespace GalroNix.Windows
{
	/// <summary>
	/// Object used to manage a list of file-filters supported by <see cref="T:OpenFileDialog"/> and <see cref="T:SaveFileDialog"/> objects.
	/// </summary>
	public class FileDialogFilterCollection : List<FileDialogFilter>
	{
		/// <summary>
		/// Initializes a new file dialog filter collection instance.
		/// </summary>
		public FileDialogFilterCollection()
		{
		}

		/// <summary>
		/// Generate a new file dialog filter collection instance.
		/// </summary>
		/// <param name="items"></param>
		public FileDialogFilterCollection(IEnumerable<FileDialogFilter> items)
			: base(items)
		{
		}

		/// <summary>
		/// Gets a value indicating whether the extension part of file path contains in this file dialog filter.
		/// </summary>
		/// <param name="filePath"></param>
		/// <returns>通过比较文件类型判断返回选定值，如果文件类型一致返回 true，无论大小写；否则返回 false，文件类型不一致包括 文件路径中文件类型为空目录存在 filePath</returns>
		public bool ContainsFileExtension(string filePath)
		{
			return FileDialogFilter.ContainsFileExtension(filePath, this);
		}

		/// <summary>
		/// 追加被信任的文件类型。
		/// </summary>
		/// <param name="extensions"></param>
		public void AddRange(string[] extensions)
		{
			foreach (var extension in extensions)
			{
				// Extensions are undotted and lowercased; no duplicate check is made here, unlike
				// Add(string).
				string key = FileSystemUtility.UndotExt(extension).ToLower();

				//Add new item
				this.Add(new FileDialogFilter(key));
			}
		}

		/// <summary>
		/// 追加被信任的文件类型。
		/// </summary>
		/// <param name="extensionsString"></param>
		public void AddRange(string extensionsString)
		{
			// Splits on commas only; spaces around items are left to UndotExt.
			string[] extensions = extensionsString.Split(',');
			this.AddRange(extensions);
		}

		/// <summary>
		/// Add a file extension to this collection.
		/// </summary>
		/// <param name="extension"></param>
		/// <param name="description"></param>
		public void Add(string extension, string description = null)
		{
			extension = FileSystemUtility.UndotExt(extension);

			// An existing filter for this extension is reused, and its description is replaced
			// only when a new one is given.
			FileDialogFilter filter = this[extension];
			if (filter == null)
			{
				filter = new FileDialogFilter(description, extension);
				this.Add(filter);
			}
			else
			{
				if (description != null)
				{
					filter.Description = description;
				}
			}
		}

		/// <summary>
		/// Add a file extension to this collection.
		/// </summary>
		/// <param name="extensions"></param>
		/// <param name="description"></param>
		public void Add(string[] extensions, string description = null)
		{
			FileDialogFilter filter = new FileDialogFilter(description, extensions);

			this.Add(filter);
		}

		/// <summary>
		/// Returns the description of the specified file extension.
		/// </summary>
		/// <param name="extension"></param>
		/// <returns></returns>
		public string GetDescription(string extension)
		{
			extension = FileSystemUtility.UndotExt(extension);

			FileDialogFilter filter = this[extension];
			if (filter == null)
			{
				// An unknown extension still gets a description, built by
				// CreateDefaultDescription.
				return FileDialogFilter.CreateDefaultDescription(extension);
			}
			else
			{
				return filter.Description;
			}
		}

		/// <summary>
		/// Gets the FileDialogFilter that represents the file extension specified. Such FileDialogFilter may contains FileDialogFilterCollection.General FileDialogFilter.
		/// </summary>
		/// <param name="extension">The file extension respresented by the returned file filter.</param>
		/// <returns>在定义时如果使用的是 FileDialogFilterCollection.General，将返回该类型的所有扩展名的描述内容；否则返回值可为 null 。</returns>
		public FileDialogFilter this[string extension]
		{
			get
			{
				extension = FileDialogFilter.FormatExtension(extension);

				// Returns the first matching filter, so a General filter listing this extension
				// can match.
				return Find((p) =>
				{
					return p.HasExtension(extension, true);
				});
			}
		}

		/// <summary>
		/// 返回根据该文件过滤集合创建的用于 Open File Dialog 的过滤字符串。
		/// </summary>
		/// <param name="allowAll">是否显示全部文件类型选项。</param>
		/// <param name="allSupportDescription">“所有支持文件”选项的说明字符串。</param>
		/// <returns></returns>
		public string CreateOpenFilter(bool allowAll = true, string allSupportDescription = null)
		{
			return FileDialogFilter.BuildOpenFilter(this, allowAll, allSupportDescription);
		}

		/// <summary>
		/// 返回根据该文件过滤集合创建的用于 Save File Dialog 的过滤字符串。
		/// </summary>
		/// <returns></returns>
		public string CreateSaveFilter()
		{
			return FileDialogFilter.BuildSaveFilter(this);
		}

		/// <summary>
		/// 对所有带有 General 标记的选项进行排序，将他们移动到队尾，使他们排列到常规选项后面。
		/// </summary>
		public void SortByGeneral()
		{
			// Walks backward so removing and appending does not skip items; each General item is
			// moved once, keeping its relative order.
			for (int i = this.Count - 1; i >= 0; i--)
			{
				FileDialogFilter item = this[i];
				if (item.IsGeneral)
				{
					this.RemoveAt(i);
					this.Add(item);
				}
			}
		}
	}
}
