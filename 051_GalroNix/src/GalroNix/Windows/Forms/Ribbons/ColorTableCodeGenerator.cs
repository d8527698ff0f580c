/*
 * Reads an XML color table and emits one C# assignment per color element, each calling
 * ColorUtility.FromHex, joined by line breaks.
 */
using System.Xml;
using System.Text;
using GalroNix.Framework;
using GalroNix.Framework.Collections;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class ColorTableCodeGenerator
    {
        /// <summary>
        /// Gets the C# source code.
        /// </summary>
        /// <param name="file">Office 2007 color table XML data.</param>
        /// <returns></returns>
        public string GenerateCode(string file)
        {
            //load file
            XmlDocument doc = new XmlDocument();
            // Clearing the resolver means external DTDs or entities are not fetched while the file
            // loads.
            doc.XmlResolver = null;
            doc.Load(file);
            var colors = doc.GetElementsByTagName("color");

            //define code template
            string template = "this.{0} = ColorUtility.FromHex(\"#{1}\");";
            var colorNames = new ExDictionary<string, string>();

            StringBuilder sb = new StringBuilder();
            foreach (XmlElement it in colors)
            {
                // The first child is taken as the property name and the second as the hex code, so
                // child order matters.
                var colorName = it.ChildNodes[0].InnerText;
                var colorCode = it.ChildNodes[1].InnerText;

                var elName = colorNames.TryGetValue(colorName, colorName);
                // For example, name Border and code FF0000 give this.Border =
                // ColorUtility.FromHex("#FF0000");
                var tem  = string.Format(template, elName, colorCode);
                sb.AppendLine(tem);
            }
            return sb.ToString();
        }
    }
}
