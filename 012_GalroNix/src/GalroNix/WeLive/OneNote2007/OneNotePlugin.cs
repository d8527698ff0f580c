/*
 * Publish plugin that sends one media file to OneNote. ShowConfigurationSettings runs first. If an
 * installed printer name contains "Onenote" but not "AdPaper", it shows a message and returns
 * false. Otherwise it opens the section picker and keeps the chosen section id in a field.
 * PublishItem later reads the item's filename from the session XML and has OneNoteHelper build a
 * page in that stored section and navigate to it. It reports progress through a callback kept in a
 * field so that reportProgress can reach it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Xml;
using SectionPicker;
using PageBuilding;
using ContentItems;
using GalroNix.WeLive.OneNote2007;
using GalroNix.WeLive.PublishPlugins;
using GalroNix.WePaint.PublishPlugins;
using System.Xml.XPath;
using GalroNix.WeLive.OneNote2007.Properties;
using System.Drawing.Printing;
using System.Windows.Forms;
using GalroNix.Framework;
using GalroNix.Windows;
using System.Linq;
using OneNoteHelpers;
using FileItems;

namespace GalroNix.WeLive.OneNote2007
{
	public class OneNotePlugin : SimplePublishPlugin
	{
		private string sectionId;
		IPublishProgressCallback callback;


		#region 虚方法

		#region 配置


		/// <summary>
		/// Returns the first installed printer whose name contains "Onenote" with exactly that
		/// casing, since string.Contains compares ordinally. Returns null when no printer matches.
		/// </summary>
		private string GetOneNotePrinter()
		{
			foreach (string printer in PrinterSettings.InstalledPrinters)
			{
				if (printer.Contains("Onenote"))
				{
					return printer;
				}
			}
			return null;
		}

		public override bool ShowConfigurationSettings(IWin32Window parentWindow, XmlDocument sessionXml, XmlDocument persistXml, IPublishProperties publishProperties)
		{
			string onenotePrinter = GetOneNotePrinter();
			if (!String.IsNullOrEmpty(onenotePrinter) && !StringUtility.Contains(onenotePrinter, "AdPaper", true))
			{
				string info = Resources.ConfirmUsePrinter;
				MessageService.Info(string.Format(info, onenotePrinter), null, null);
				return false;
			}
			using (SectionPickerForm configurationForm = new SectionPickerForm())
			{
				if (configurationForm.ShowDialog(parentWindow) != DialogResult.OK)
				{
					return false;
				}
				// PublishItem passes this field to CreatePages, so configuration must succeed
				// before publishing. It is null when the list had no selectable section.
				sectionId = configurationForm.GetSelectedSectionId();
				return true;
			}
		}
		#endregion

		#region 发布

		public override bool PublishItem(IWin32Window parentWindow, string mediaObjectId, Stream stream, XmlDocument sessionXml, IPublishProperties publishProperties, IPublishProgressCallback callback, EventWaitHandle cancelEvent)
		{
			string filename;
			string title;
			List<string> tags;
			if (!SessionLoadItemInfo(sessionXml, mediaObjectId, out filename, out title, out tags))
			{
				return false;
			}
			FileInfo fileInfo = new FileInfo(filename);
			// The callback must be stored before CreatePages runs, because reportProgress reads it
			// during page creation.
			this.callback = callback;
			// Scale 1 and singlePage true produce one page for the file. PublishPage then
			// navigates OneNote to the page that CreatePages returned.
			OneNoteHelper.PublishPage(OneNoteHelper.CreatePages(filename, sectionId, 1, new OneNoteHelper.ProgressCallback(reportProgress), true));
			callback.SetPublishProgress(100);
			return true;
		}

		public void reportProgress(int min, int max, int workdone, string progressText)
		{
			// Converts workdone within min..max into a percentage using integer division.
			// CreatePages reports (0, 1, 0, …), which gives (0-0)*100/(1-0) = 0; PublishItem sets
			// 100 itself afterwards.
			callback.SetPublishProgress((workdone - min) * 100 / (max - min));
		}

		#endregion

		#endregion

		#region 保存与加载

		/// <summary>
		/// Finds the MediaObject with the given id in the session XML. It fills filename and title
		/// from child elements and adds one string per tag element under tags when that element
		/// exists. Returns false, with empty outputs, when no such MediaObject is found.
		/// </summary>
		public static bool SessionLoadItemInfo(XmlDocument sessionXml, string mediaObjectId, out string filename, out string title, out List<string> tags)
		{
			filename = string.Empty;
			title = string.Empty;
			tags = new List<string>();

			XmlNode mediaObjectNode = sessionXml.DocumentElement.SelectSingleNode(string.Format("/SessionInfo/PlugIns/Plugin/MediaObjects/MediaObject[@id='{0}']", mediaObjectId));
			if (mediaObjectNode != null)
			{
				// Load object information
				XmlElement objectElement = mediaObjectNode.SelectSingleNode("filename") as XmlElement;
				filename = objectElement.InnerText;
				objectElement = mediaObjectNode.SelectSingleNode("title") as XmlElement;
				title = objectElement.InnerText;
				objectElement = mediaObjectNode.SelectSingleNode("tags") as XmlElement;
				if (objectElement != null)
				{
					XmlNodeList nodeTags = objectElement.SelectNodes("tag");
					foreach (XmlNode tagNode in nodeTags)
					{
						tags.Add(tagNode.InnerText);
					}
				}
				return true;
			}
			return false;
		}
		#endregion
	}
}
