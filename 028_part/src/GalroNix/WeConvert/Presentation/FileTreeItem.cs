using System.Drawing;
using System.IO;
using GalroNix.WeConvert.Domain;
using GalroNix.WeConvert.Presentation.Properties;

namespace GalroNix.WeConvert.Presentation
{
	/// <summary>
	/// One file of the main window's list: the file item with what the list's columns show.
	/// </summary>
	public class FileTreeItem : Conversion.FileItem
	{
		public FileTreeItem(string file)
			: base(file)
		{
		}

		public string Folder
		{
			get { return fileInfo.DirectoryName; }
		}

		public string Output
		{
			get { return ResultFile; }
		}

		public string StatusText
		{
			get { return Error ?? Resources.ResourceManager.GetString("FileItemState_" + Status); }
		}

		public Image StatusImage
		{
			get
			{
				switch (Status)
				{
					case FileItemState.OK: return Resources.Tick_16;
					case FileItemState.Error: return Resources.Cross_16;
					case FileItemState.Wait: return Resources.Wait_16;
					case FileItemState.Processing: return Resources.Processing_16;
					default: return null;
				}
			}
		}

		public override string ToString()
		{
			return FullName;
		}
	}
}
