/*
 * Content item that points at a file on disk and turns itself into one XML element. The element
 * has an attribute fixed to true, a child holding left and top, a child holding width and height,
 * and a child holding the file's full path. All names come from the resource string table under
 * one shared namespace.
 */
using System.Xml.Linq;
using System.IO;
using ContentItems;

namespace FileItems
{
	/// <summary>
	/// 图片文件
	/// </summary>
	public class FileContentItem : ContentItem
	{
		bool background;
		FileInfo sourceImage;

		#region 构造函数
		/// <summary>
		/// The file reference is stored as given. Background starts false, and callers change it;
		/// CreatePages sets it to true.
		/// </summary>
		public FileContentItem(FileInfo Source)
		{
			this.SetFile(Source);
			this.Background = false;
		}
		#endregion

		#region 基本函数
		public bool Background
		{
			get { return background; }
			set { background = value; }
		}

		public FileInfo GetFile()
		{
			return sourceImage;
		}

		public void SetFile(FileInfo value)
		{
			sourceImage = value;
		}

		/// <summary>
		/// The inherited coordinates are read at call time, so position and size must be set before
		/// this runs. The Background property is not read here.
		/// </summary>
		public override XElement ToXElement()
		{
			XNamespace ns = Resources2.StringTable.GetString29();
			return new XElement(ns + Resources2.StringTable.GetString45(),
				new XAttribute(Resources2.StringTable.GetString46(), true),
				new XElement(ns + Resources2.StringTable.GetString47(),
				new XAttribute(Resources2.StringTable.GetString48(), GetLeft()),
				new XAttribute(Resources2.StringTable.GetString49(), GetTop())),
				new XElement(ns + Resources2.StringTable.GetString50(),
				new XAttribute(Resources2.StringTable.GetString51(), GetWidth()),
				new XAttribute(Resources2.StringTable.GetString52(), GetHeight())),
				new XElement(ns + Resources2.StringTable.GetString53(), new XAttribute(Resources2.StringTable.GetString54(), sourceImage.FullName)));
		}
		#endregion
	}

}
