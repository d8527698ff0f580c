/*
 * Builds one OneNote page from a title, a subpage flag and a list of content items. WritePage asks
 * OneNote for a new page in the given section and records its id. It then sends XML made of the
 * page element from ToXElement, with each item's element appended in the order the items were
 * added. NavigateToPage uses the recorded id, so it must be called after WritePage.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using ContentItems;

namespace PageBuilding
{
	class OneNotePage
	{
		/// <summary>
		/// Backs GetSubpageFlag/SetSubpageFlag; the value is written into the page element as an
		/// attribute.
		/// </summary>
		bool background;
		List<ContentItem> pagelist;
		string pageId;

		/// <summary>
		/// Initializes a new instance of the OneNotePage class.
		/// </summary>
		public OneNotePage()
		{
			Title = Resources2.StringTable.GetString25();
			SetSubpageFlag(false);
			pagelist = new List<ContentItem>();
		}

		internal void AddItem(ContentItem e)
		{
			pagelist.Add(e);
		}

		internal void WritePage(string sectionId, Microsoft.Office.Interop.OneNote.Application app)
		{
			// CreateNewPage fills pageId before ToXElement runs, and the page XML carries that id,
			// so this order is required. Calling WritePage again creates another page and replaces
			// the id.
			app.CreateNewPage(sectionId, out pageId, Microsoft.Office.Interop.OneNote.NewPageStyle.npsDefault);
			XDeclaration dec = new XDeclaration(Resources2.StringTable.GetString26(), Resources2.StringTable.GetString27(), Resources2.StringTable.GetString28());
			XDocument doc = new XDocument(dec, ToXElement());
			foreach(ContentItem sp in pagelist)
			{
				doc.Root.Add(sp.ToXElement());
			}
			StringWriter sw = new StringWriter();
			doc.Save(sw);
			app.UpdatePageContent(sw.ToString(), DateTime.MinValue);
		}

		public void NavigateToPage(Microsoft.Office.Interop.OneNote.Application app)
		{
			app.NavigateTo(pageId, Resources2.StringTable.GetString25(), false);
		}

		public bool GetSubpageFlag()
		{
			return background;
		}

		public void SetSubpageFlag(bool value)
		{
			background = value;
		}

		public string Title { get; set; }
		/// <summary>
		/// Contains only the page header with the title wrapped in CDATA. WritePage appends the
		/// content items to this root.
		/// </summary>
		public XElement ToXElement()
		{
			XNamespace ns = Resources2.StringTable.GetString29();
			return new XElement(ns + Resources2.StringTable.GetString30(),
				new XAttribute(XNamespace.Xmlns + Resources2.StringTable.GetString31(), Resources2.StringTable.GetString29()),
				new XAttribute(Resources2.StringTable.GetString32(), pageId),
				new XAttribute(Resources2.StringTable.GetString33(), GetSubpageFlag()),
				new XElement(ns + Resources2.StringTable.GetString34(),
				new XElement(ns + Resources2.StringTable.GetString35(),
				new XElement(ns + Resources2.StringTable.GetString36(), new XCData(Title)))));
		}
	}
}
