/*
 * Restores a saved UI culture code from application settings and applies it to the current thread,
 * and lists selectable cultures read from XML files in a "Cultures" folder beside the entry
 * assembly. Startup reads the setting and hands it to SetCulture, which applies the culture first
 * and writes the setting back only when it differs. AvailableCultures fills its list lazily on
 * first access, while calling LoadCultures directly rebuilds it from scratch. LoadImage resolves
 * icon paths against that same folder.
 */
namespace GalroNix.AppFramework.Culture
{
    using System;
    using System.Collections.Generic;

    using System.Xml;
    using System.Threading;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Reflection;
    using GalroNix.AppFramework.Properties;

    public class CultureService
    {
        public void Startup()
        {
            string culture = Settings.Default.Culture;
            // An empty or missing setting leaves the thread's UI culture as it already was.
            if (string.IsNullOrEmpty(culture))
                return;

            if (IsInstalled(culture))
                SetCulture(culture);
        }

        public string CurrentCultureCode
        {
            get
            {
                return Settings.Default.Culture;
            }
        }

        private string m_MetaDirectory;

        public string MetaDirectory
        {
            get
            {
                // Computed once and cached; later calls reuse the stored path.
                if (string.IsNullOrEmpty(m_MetaDirectory))
                    m_MetaDirectory = Path.Combine(BaseDirectory, "Cultures");

                return m_MetaDirectory;
            }
        }

        public string BaseDirectory
        {
            get
            {
                return Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            }
        }

        public bool IsInstalled(string culture)
        {
            return true;
        }


        private void SetCurrentUICulture(string language)
        {
            // An empty code falls back to the culture the operating system was installed with.
            if (string.IsNullOrEmpty(language))
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.InstalledUICulture;
            }
            else
            {
                try
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(language);
                }
                catch (Exception)
                {
                    // A specific code the runtime rejects is retried as its neutral part, e.g.
                    // "de-XX" becomes "de"; if that also fails the culture silently stays
                    // unchanged.
                    try
                    {
                        Thread.CurrentThread.CurrentUICulture = new CultureInfo(language.Split('-')[0]);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        public void SetCulture(string culture)
        {
            SetCurrentUICulture(culture);
            // The comparison is case-sensitive, so "en-us" versus a stored "en-US" still rewrites
            // the setting. Because SetCurrentUICulture swallows failures, a code that could not be
            // applied is still saved.
            if (string.Compare(Settings.Default.Culture, culture,  false) != 0)
            {
                Settings.Default.Culture = culture;
                Settings.Default.Save();
            }
        }
        
        private List<CultureItem> m_AvailableCultures;

        public List<CultureItem> AvailableCultures
        {
            get
            {
                if (m_AvailableCultures == null)
                    LoadCultures();
                return m_AvailableCultures;
            }
        }

        public void LoadCultures()
        {
            // The list is replaced rather than appended to, so a missing folder yields an empty
            // list, never null.
            m_AvailableCultures = new List<CultureItem>();

            if (!Directory.Exists(MetaDirectory))
                return;

            // Entries from all files go into one list in GetFiles order; duplicates across files
            // are kept.
            string[] files = Directory.GetFiles(MetaDirectory, "*.xml");
            foreach (string file in files)
            {
                LoadCultures(file);
            }
        }

        private void LoadCultures(string file)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, external DTDs and entities referenced by the file are not fetched.
            doc.XmlResolver = null;
            doc.Load(file);
            XmlNodeList childNodes = doc.DocumentElement.ChildNodes;
            List<CultureItem> list = m_AvailableCultures;
            foreach (XmlNode node in childNodes)
            {
                XmlElement element = node as XmlElement;
                // Comments, whitespace and other non-element children are skipped.
                if (element == null)
                    continue;
                // Each element needs name, code and icon attributes; a missing one makes the
                // indexer return null and the exception leaves the list partly filled.
                list.Add(new CultureItem(
                    element.Attributes["name"].InnerText,
                    element.Attributes["code"].InnerText,
                    element.Attributes["icon"].InnerText)
                    );
            }
        }

        internal Image LoadImage(string filePath)
        {
            // An absolute filePath is returned unchanged by Path.Combine; a relative one is taken
            // from the Cultures folder.
            filePath = Path.Combine(MetaDirectory, filePath);
            return new Bitmap(filePath);
        }

        public static CultureService Default = new CultureService();

    }
}
