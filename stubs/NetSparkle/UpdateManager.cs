// Stand-in for AppLimit.NetSparkle (the vendor's build of the NetSparkle updater, not served).
// The update server can't be had, so the appcast is read from a local file: the appSettings key
// "NetSparkle.AppcastFile" of the program's .config names it, else the url given to the
// constructor when that is a local path or file: URL. The appcast is Sparkle's RSS: each <item>
// has an <enclosure url="..." sparkle:version="..."/>. The newest version above the program's own
// is offered. The scheme and the time of the last check are kept in HKCU\Software\<product>\NetSparkle.
using System;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;

namespace AppLimit.NetSparkle
{
    public class UpdateManager
    {
        const string SparkleNamespace = "http://www.andymatuschak.org/xml-namespaces/sparkle";

        public static Action WebsiteDelegate;

        readonly string appcastUrl;

        public UpdateManager(string url)
        {
            appcastUrl = url;
        }

        public UpdateIntervalScheme AutoUpdateScheme
        {
            get
            {
                object value = ReadValue("AutoUpdateScheme");
                UpdateIntervalScheme scheme;
                if (value != null && Enum.TryParse(value.ToString(), out scheme))
                {
                    return scheme;
                }
                return UpdateIntervalScheme.CheckEveryWeek;
            }
            set
            {
                WriteValue("AutoUpdateScheme", value.ToString());
            }
        }

        /// <summary>
        /// Checks when the scheme says a check is due; a quiet check only speaks when there is an
        /// update.
        /// </summary>
        public void Startup(bool showNoUpdate)
        {
            if (!IsCheckDue())
            {
                return;
            }
            Check(showNoUpdate);
        }

        public void UpdateNow()
        {
            Check(true);
        }

        bool IsCheckDue()
        {
            DateTime last;
            object value = ReadValue("LastCheckTime");
            if (value == null || !DateTime.TryParse(value.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out last))
            {
                return AutoUpdateScheme != UpdateIntervalScheme.Never;
            }
            TimeSpan since = DateTime.Now - last;
            switch (AutoUpdateScheme)
            {
                case UpdateIntervalScheme.CheckEveryStartup:
                    return true;
                case UpdateIntervalScheme.CheckEveryDay:
                    return since.TotalDays >= 1;
                case UpdateIntervalScheme.CheckEveryWeek:
                    return since.TotalDays >= 7;
                case UpdateIntervalScheme.CheckEveryMonth:
                    return since.TotalDays >= 30;
                default:
                    return false;
            }
        }

        void Check(bool showNoUpdate)
        {
            string file = AppcastFile;
            if (file == null || !File.Exists(file))
            {
                if (showNoUpdate)
                {
                    MessageBox.Show("The update information could not be read.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return;
            }
            WriteValue("LastCheckTime", DateTime.Now.ToString("o", CultureInfo.InvariantCulture));

            Version current = new Version(Application.ProductVersion);
            Version newest = current;
            string downloadUrl = null;
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(file);
            foreach (XmlElement enclosure in doc.GetElementsByTagName("enclosure"))
            {
                Version version;
                if (Version.TryParse(enclosure.GetAttribute("version", SparkleNamespace), out version) && version > newest)
                {
                    newest = version;
                    downloadUrl = enclosure.GetAttribute("url");
                }
            }

            if (newest == current)
            {
                if (showNoUpdate)
                {
                    MessageBox.Show(string.Format("{0} {1} is the newest version available.", Application.ProductName, current), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return;
            }

            string text = string.Format("{0} {1} is available (you have {2}). Download it now?", Application.ProductName, newest, current);
            if (MessageBox.Show(text, "Software Update", MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes)
            {
                return;
            }
            if (!string.IsNullOrEmpty(downloadUrl))
            {
                Process.Start(downloadUrl);
            }
            else if (WebsiteDelegate != null)
            {
                WebsiteDelegate();
            }
        }

        string AppcastFile
        {
            get
            {
                string setting = ConfigurationManager.AppSettings["NetSparkle.AppcastFile"];
                if (!string.IsNullOrEmpty(setting))
                {
                    return setting;
                }
                Uri uri;
                if (!string.IsNullOrEmpty(appcastUrl) && Uri.TryCreate(appcastUrl, UriKind.Absolute, out uri) && uri.IsFile)
                {
                    return uri.LocalPath;
                }
                return null;
            }
        }

        static string KeyPath
        {
            get { return @"Software\" + Application.ProductName + @"\NetSparkle"; }
        }

        static object ReadValue(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath))
            {
                return key == null ? null : key.GetValue(name);
            }
        }

        static void WriteValue(string name, string value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath))
            {
                key.SetValue(name, value);
            }
        }
    }
}
