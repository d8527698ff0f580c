using System;
using System.Text;
using System.Xml;

namespace GalroNix.WeBoxNet.Domain
{
    /// <summary> Reads the service's XML replies: a missing node gives the default value, not an exception.
    /// </summary>
    public static class XmlHelper
    {
        /// <summary> The request body as it is posted to the service (UTF-8).
        /// </summary>
        public static byte[] Encrypt(string xml)
        {
            return Encoding.UTF8.GetBytes(xml);
        }

        public static string CheckStatus(XmlNode node)
        {
            return node == null ? string.Empty : node.InnerText;
        }

        public static string CheckStrStatus(XmlNode node, string xpath)
        {
            return CheckStatus(node.SelectSingleNode(xpath));
        }

        public static int CheckIntStatus(XmlNode node)
        {
            int value;
            return int.TryParse(CheckStatus(node), out value) ? value : 0;
        }

        public static int CheckIntStatus(XmlNode node, string xpath)
        {
            return CheckIntStatus(node.SelectSingleNode(xpath));
        }

        public static long CheckLongStatus(XmlNode node)
        {
            long value;
            return long.TryParse(CheckStatus(node), out value) ? value : 0;
        }

        public static long CheckLongStatus(XmlNode node, string xpath)
        {
            return CheckLongStatus(node.SelectSingleNode(xpath));
        }

        /// <summary> "1" and "true" (in any case) are true.
        /// </summary>
        public static bool CheckBoolStatus(XmlNode node)
        {
            string text = CheckStatus(node);
            return text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
        }

        public static bool CheckBoolStatus(XmlNode node, string xpath)
        {
            return CheckBoolStatus(node.SelectSingleNode(xpath));
        }

        /// <summary> A path for a URL: its parts are escaped, the slashes stay.
        /// </summary>
        public static string CheckEncodeUrl(string path)
        {
            return Uri.EscapeUriString(path ?? string.Empty);
        }

        public static string CheckEncodeFilename(string name)
        {
            return Uri.EscapeDataString(name ?? string.Empty);
        }
    }
}
