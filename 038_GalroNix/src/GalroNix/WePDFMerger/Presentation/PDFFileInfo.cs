/*
 * Represents one PDF in the merge list, with its path, size, password, page count and document
 * metadata. The metadata is read once, in the constructor, through PdfUtils. The page selection is
 * either an inclusive StartPage–EndPage range or a CustomPages string, and PagesToExtractArray
 * turns whichever applies into an int array. Properties raise change notifications through
 * SetPropertyValue. New items start checked, and searches match only on Name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using GalroNix.Framework.ComponentModel;
using GalroNix.Windows.Views;
using GalroNix.WePdf.Core;

namespace GalroNix.WePDFMerger.Presentation
{
	public class PDFFileInfo : ObservableObject, ICheckable, ISearchableItem
	{
		public PDFFileInfo(string file, string password)
		{
			var fileInfo = new FileInfo(file);
			this.FileInfo = fileInfo;
			Name = fileInfo.Name;
			FullName = fileInfo.FullName;
			Length = fileInfo.Length;
			this.Password = password;
			// Metadata is read only for an existing, non-empty file. If this branch is skipped or
			// the reader is null, the page count, the page range and the metadata keep their
			// defaults of 0 and "".
			if (File.Exists(file) && fileInfo.Length > 0) {
				var reader = PdfUtils.OpenPDF(file, password);
				if (reader == null) return;
				TotalPageCount = reader.NumberOfPages;
				Title = reader.Info["Title"] ?? "";
				Creator = reader.Info["Creator"] ?? "";
				Subject = reader.Info["Subject"] ?? "";
				Keyword = reader.Info["Keywords"] ?? "";
				// The page range defaults to the whole document. A 12-page file gives 1 to 12, and
				// a file with no pages gives 0 to 0.
				if (TotalPageCount == 0) {
					StartPage = 0;
					EndPage = 0;
				} else {
					StartPage = 1;
					EndPage = TotalPageCount;
				}
			}
		}

		/// <summary>
		/// MinPage and MaxPage give the bounds for page selection: 0 and 0 when there are no pages,
		/// otherwise 1 and TotalPageCount.
		/// </summary>
		public int MinPage
		{
			get{
				if (TotalPageCount == 0) {
					return 0;
				}
				return 1;
			}
		}

		public int MaxPage
		{
			get
			{
				if (TotalPageCount == 0) {
					return 0;
				}
				return TotalPageCount;
			}
		}


		public string Password;
		
		public System.IO.FileInfo FileInfo;

		string m_Name = "";
		[DefaultValue("")]
		public string Name
		{
			[DebuggerStepThrough()]
			get { return m_Name; }
			[DebuggerStepThrough()]
			set
			{
				SetPropertyValue("Name", ref m_Name, value);
			}
		}

		string m_FullName = "";
		[DefaultValue("")]
		public string FullName
		{
			[DebuggerStepThrough()]
			get { return m_FullName; }
			[DebuggerStepThrough()]
			set
			{
				SetPropertyValue("FullName", ref m_FullName, value);
			}
		}

		long m_Length;
		[DefaultValue(0)]
		public long Length
		{
			[DebuggerStepThrough()]
			get { return m_Length; }
			[DebuggerStepThrough()]
			set
			{
				SetPropertyValue("Length", ref m_Length, value);
			}
		}
		
		/// <summary>
		/// Defaults to true, so a newly added file is included in the checked count and in the
		/// merge until the user unchecks it.
		/// </summary>
		bool m_Checked = true;
		[DefaultValue(true)]
		public bool Checked
		{
			[DebuggerStepThrough()]
			get { return m_Checked; }
			[DebuggerStepThrough()]
			set
			{
				SetPropertyValue("Checked", ref m_Checked, value);
			}
		}

		int m_TotalPageCount;
		[DefaultValue(0)]
		public int TotalPageCount
		{
			[DebuggerStepThrough()]
			get { return m_TotalPageCount; }
			[DebuggerStepThrough()]
			set
			{
				SetPropertyValue("TotalPageCount", ref m_TotalPageCount, value);
			}

		}

		int m_StartPage;
		[DefaultValue(0)]
		public int StartPage
		{
			[DebuggerStepThrough()]
			get { return m_StartPage; }
			[DebuggerStepThrough()]
			set
			{
				SetPropertyValue("StartPage", ref m_StartPage, value);
			}
		}

		int m_EndPage;
		[DefaultValue(0)]
		public int EndPage
		{
			[DebuggerStepThrough()]
			get { return m_EndPage; }
			[DebuggerStepThrough()]
			set
			{
				SetPropertyValue("EndPage", ref m_EndPage, value);
			}
		}

		string m_CustomPages = "";
		[DefaultValue("")]
		public string CustomPages
		{
			get { return m_CustomPages; }
			set
			{
				SetPropertyValue("CustomPages", ref m_CustomPages, value);
			}
		}

		#region pdf info

		public int[] PagesToExtractArray
		{
			get {
				// A non-empty CustomPages takes priority over the range, and StartPage and EndPage
				// are then ignored.
				if (!String.IsNullOrEmpty(CustomPages)) {
					return ExtractCustomPages();
				}
				return RangePagesToExtract.ToArray();
			}
		}

		public IEnumerable<int> RangePagesToExtract
		{
			get
			{
				// Both ends are inclusive, so StartPage 2 and EndPage 4 yield 2, 3 and 4. If
				// StartPage is greater than EndPage, nothing is yielded.
				for (int i = StartPage; i <= EndPage; i++) {
					yield return i;
				}
			}
		}

		/// <summary>
		/// Parses a string such as "1,3-5,,8" into 1, 3, 4, 5, 8, skipping empty entries. Order and
		/// duplicates are kept, and the numbers are not checked against TotalPageCount. A reversed
		/// range such as "5-3" adds nothing.
		/// </summary>
		int[] ExtractCustomPages()
		{
			var customPageStrings = CustomPages.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			var pages = new List<int>();
			foreach (var pageString in customPageStrings) {
				if (pageString.Contains("-")) {
					var numBounds = pageString.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
					// Inputs like "-5" or "3-4-5" do not split into exactly two bounds. They are
					// reported through MessageService and skipped. Non-numeric text makes
					// Int32.Parse throw a FormatException, which propagates.
					if (numBounds.Length != 2) {
						Windows.MessageService.Error("Unable to parse the custom pages:" + CustomPages);
						continue;
					}
					var pageLow = Int32.Parse(numBounds[0]);
					var pageHigh = Int32.Parse(numBounds[1]);
					for (int i = pageLow; i <= pageHigh; i++) {
						pages.Add(i);
					}
				} else {
					pages.Add(Int32.Parse(pageString));
				}
			}
			return pages.ToArray();
		}

		string m_Subject = "";

		[DefaultValue("")]
		public string Subject
		{
			get { return m_Subject; }
			set
			{
				SetPropertyValue("Subject", ref m_Subject, value);
			}
		}

		string m_Creator = "";

		[DefaultValue("")]
		public string Creator
		{
			get { return m_Creator; }
			set
			{
				SetPropertyValue("Creator", ref m_Creator, value);
			}
		}

		/// List of words or phrases that are associated with the document
		string m_Keyword = "";

		[DefaultValue("")]
		public string Keyword
		{
			get { return m_Keyword; }
			set
			{
				SetPropertyValue("Keyword", ref m_Keyword, value);
			}
		}

		string m_Title = "";

		[DefaultValue("")]
		public string Title
		{
			get { return m_Title; }
			set
			{
				SetPropertyValue("Title", ref m_Title, value);
			}
		}
		#endregion

		#region Searchable
		public IEnumerable<string> AspectsToSearch
		{
			// Search matches only on the file name, not on the path or the metadata.
			get { yield return Name; }
		}
		#endregion
	}
}
