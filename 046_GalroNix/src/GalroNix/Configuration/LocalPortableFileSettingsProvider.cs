using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Xml.Linq;
using GalroNix.Framework;

namespace GalroNix.Configuration
{
    /// <summary>
    /// Settings of portable mode, kept in a file beside the program (named by SettingsPortableUtils
    /// after the settings class): one element per settings group, one child per value in its
    /// serialized form. The provider's name is the file name.
    /// </summary>
    public class LocalPortableFileSettingsProvider : SettingsProvider
    {
        public LocalPortableFileSettingsProvider(string settingName)
        {
            Initialize(settingName, new NameValueCollection());
        }

        public override string ApplicationName { get; set; }

        string FilePath
        {
            get { return ApplicationPath.GetApplication(Name); }
        }

        XElement Load()
        {
            return File.Exists(FilePath) ? XElement.Load(FilePath) : new XElement("settings");
        }

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
        {
            XElement group = Load().Element((string)context["GroupName"]);
            var values = new SettingsPropertyValueCollection();
            foreach (SettingsProperty property in collection)
            {
                var value = new SettingsPropertyValue(property);
                XElement stored = group == null ? null : group.Element(property.Name);
                if (stored != null)
                {
                    value.SerializedValue = stored.Value;
                }
                value.IsDirty = false;
                values.Add(value);
            }
            return values;
        }

        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
        {
            XElement root = Load();
            string groupName = (string)context["GroupName"];
            XElement group = root.Element(groupName);
            if (group == null)
            {
                group = new XElement(groupName);
                root.Add(group);
            }
            foreach (SettingsPropertyValue value in collection)
            {
                group.SetElementValue(value.Name, value.SerializedValue);
            }
            root.Save(FilePath);
        }
    }
}
