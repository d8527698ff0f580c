/*
 * Wraps one OneNote Application instance that every method here shares and that OneNotePage
 * receives for its calls. GetSections reads the section hierarchy and turns each section node into
 * a SectionInfo for the picker list. CreatePages builds FileContentItem entries, places them on
 * OneNotePage objects and writes those pages into a section. PublishPage navigates to a page that
 * has already been written. Progress goes out through the ProgressCallback delegate declared at
 * the end.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.OneNote;
using System.Xml.Linq;
using SectionPicker;
using PageBuilding;
using ContentItems;
using System.IO;
using FileItems;

namespace OneNoteHelpers
{
	class OneNoteHelper
	{
		/// <summary>
		/// Created when the class is first used; every call in this class goes through this one
		/// instance.
		/// </summary>
		static Application app = new Microsoft.Office.Interop.OneNote.Application();

		public static IEnumerable<SectionInfo> GetSections()
		{
			string notebooks;
			app.GetSpecialLocation(SpecialLocation.slUnfiledNotesSection, out notebooks);
			string hierarchy;
			app.GetHierarchy(Resources2.StringTable.GetString25(), HierarchyScope.hsSections, out hierarchy);

			XDocument doc = XDocument.Parse(hierarchy);
			XNamespace ns = Resources2.StringTable.GetString29();

			// The query is lazy, so the XML is walked only when a caller enumerates it. Each
			// display name joins an attribute of the section, a separator string, the same
			// attribute of its parent node and a closing string. The path and id come from two
			// further attributes.
			var sectionflow = from node in doc.Descendants(ns + Resources2.StringTable.GetString55())
				   select new SectionInfo(
					   (string)node.Attribute(Resources2.StringTable.GetString61()) + Resources2.StringTable.GetString62() + (string)node.Parent.Attribute(Resources2.StringTable.GetString61()) + Resources2.StringTable.GetString63(),
					   (string)node.Attribute(Resources2.StringTable.GetString54()),
					   (string)node.Attribute(Resources2.StringTable.GetString32()));
			return sectionflow;
		}

		#region 图片保存
		/// <summary>
		/// 将图片文件写入OneNote页面
		/// </summary>
		/// <param name="filePath">图片文件路径</param>
		/// <param name="sectionId">分段ID</param>
		/// <param name="Scale">缩放比例</param>
		/// <param name="reportProgress">进度回调</param>
		/// <param name="singlePage">是否将所有图片放在同一页</param>
		/// <returns></returns>
		public static OneNotePage CreatePages(string filePath, string sectionId, double Scale, ProgressCallback reportProgress, bool singlePage)
		{
			OneNotePage result = null;
			OneNotePage page = new OneNotePage();
			// delta is the number of loop passes, so one item is built from filePath. offsetH is
			// the running vertical position, and each item is placed 10 below it.
			int delta = 1;
			int offsetH = 55;
			for (int i = 0; i <delta; i++)
			{
				FileInfo sourcefile = new FileInfo(filePath);
				string pagetitle = Path.GetFileNameWithoutExtension(filePath);
				reportProgress.Invoke(0, delta, i, Resources2.StringTable.GetString56() + i + Resources2.StringTable.GetString57()+ delta + Resources2.StringTable.GetString58());
				FileContentItem _newimage = new FileContentItem(sourcefile);
				System.Drawing.Size maxSize = new System.Drawing.Size(100, 100);
				float inchesPerPixel = 1.0F;
				// Size is 100 times Scale, truncated to int. With Scale 1 the item is 100 by 100;
				// with Scale 1.5 it is 150 by 150.
				_newimage.SetHeight((int)( inchesPerPixel * Scale * maxSize.Height));
				_newimage.SetWidth((int)(inchesPerPixel * Scale * maxSize.Width));
				_newimage.Background = true;
				// In single-page mode every item goes on the same page object, which is written
				// once, on the last pass. For example, the first item lands at top 65 (55+10), and
				// offsetH then becomes 165.
				if (singlePage)
				{
					page.Title = pagetitle;
					_newimage.SetLeft(1);
					_newimage.SetTop(offsetH + 10);
					offsetH = (int)(_newimage.GetTop() + _newimage.GetHeight());
					page.AddItem(_newimage);
					if (i == delta - 1)
					{
						page.WritePage(sectionId, app);
					}
					result = page;
				}
				else
				{
					// Otherwise the first pass titles the initial page. Each later pass creates a
					// fresh page flagged as a subpage, and every pass writes its page right after
					// adding its item.
					if (i == 0)
					{
						page.Title = pagetitle + Resources2.StringTable.GetString59() + (i + 1);
						result = page;
					}
					else
					{
						page = new OneNotePage();
						page.SetSubpageFlag(true);
						page.Title = Resources2.StringTable.GetString60() + (i + 1);
					}

					_newimage.SetLeft(1);
					_newimage.SetTop(offsetH + 10);
					page.AddItem(_newimage);
					page.WritePage(sectionId, app);
				}
			}

			// Returns the single page, or the first page in multi-page mode. PublishPage needs a
			// page that WritePage has already given an id.
			return result;
		}

		public static void PublishPage(OneNotePage page)
		{
			page.NavigateToPage(app);
		}
		#endregion

		#region 辅助子类实现
		/// <summary>
		/// Value type bound to the picker list box. SectionName and SectionID are properties so
		/// that DisplayMember/ValueMember binding can find them; path is reachable only through the
		/// methods.
		/// </summary>
		public struct SectionInfo
		{
			string sectionName;
			string path;
			string sectionId;

			public string SectionName
			{
				get { return sectionName; }
				set { sectionName = value; }
			}

			public string GetPath()
			{
				return path;
			}

			public void SetPath(string value)
			{
				path = value;
			}

			public string SectionID
			{
				get { return sectionId; }
				set { sectionId = value; }
			}

			public SectionInfo(string sectionName, string path, string sectionId)
			{
				this.sectionName = sectionName;
				this.path = path;
				this.sectionId = sectionId;
			}
		}

		/// <summary>
		/// 进度条的定义
		/// </summary>
		/// <param name="min">最小可运行值</param>
		/// <param name="max">最大可执行值</param>
		/// <param name="workdone">已完成量的记录</param>
		/// <param name="progressText">执行描述</param>
		public delegate void ProgressCallback(int min, int max, int workdone, string progressText);
		#endregion
	}
}
