/*
 * Helpers for plugin implementations. One turns a progress callback into a function that reports a
 * percentage and answers whether to stop. The other reads an item's filename, full path and title
 * from the session XML, using selectors from XmlPathStrings.
 */
using System;
using System.Xml;
using XmlQueries;

namespace GalroNix.WeLive.PublishPlugins
{
  public static class PublishUtils
  {
    public static Func<int, bool> CreateProgressDelegate(IPublishProgressCallback callback)
    {
      // The returned function reports progress first, then returns true once the callback says the
      // user canceled.
      return progress =>
      {
        callback.SetPublishProgress(progress);

        return callback.Canceled();
      };
    }

    public static bool SessionLoadItemInfo(XmlDocument sessionXml, string mediaObjectId, out string filename, out string fullFilePath, out string title)
    {
      // Initialize to default value's
      filename = String.Empty;
      title = String.Empty;
      fullFilePath = String.Empty;

      XmlNode itemNode = null;

      // Look for the item in document (if session doc is for specific item must use that)
      if (!String.IsNullOrEmpty(mediaObjectId))
      {
        itemNode = sessionXml.DocumentElement.SelectSingleNode(String.Format(XmlPathStrings.GetItemByIdSelector(), mediaObjectId));
      }
      else
      {
        itemNode = sessionXml.DocumentElement.SelectSingleNode(XmlPathStrings.GetAllItemsSelector());
      }

      if (itemNode != null)
      {
        XmlElement itemElement = itemNode.SelectSingleNode(XmlPathStrings.GetFilenameNodeName()) as XmlElement;
        filename = itemElement.InnerText;

        itemElement = itemNode.SelectSingleNode(XmlPathStrings.GetFullPathNodeName()) as XmlElement;
        fullFilePath = itemElement.InnerText;

        itemElement = itemNode.SelectSingleNode(XmlPathStrings.GetTitleNodeName()) as XmlElement;
        title = itemElement.InnerText;

        return true;
      }

      // No matching node: all three outputs stay empty strings.
      return false;
    }
  }
}
