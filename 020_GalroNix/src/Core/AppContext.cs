/*
 * Holds the application's shared state and actions: a static Current reference, the license
 * manager, static URLs and file names, the help version, the icon and an in-memory log. License
 * queries go through AppLicense, and a missing manager counts as both unlicensed and
 * trial-expired. EnsureLicensed asks the manager first; if that fails, it shows the license dialog
 * and exits when the trial is still expired afterwards. The URL, help and data-folder helpers read
 * static fields that UpdateUrls and SetHelpInfo can rewrite, so those setters must run before the
 * values are read.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using App.Text;
using Licensing.Ui;
using Licensing2;
using SystemInfo;
using GalroNix.AppFramework.Properties;

namespace Core
{
    public class AppContext
    {
        public AppContext(){}

        /// <summary>
        /// LicenseForm, SystemInfoForm and UpdatableAppContext.GetInstance read this reference, but
        /// nothing in this class assigns it.
        /// </summary>
        public static AppContext Current;

        public LicenseManager AppLicense;

        public static string ProductBuyNowUrl = StringTable.GetString19();

        public static string PLMHostUrl = StringTable.GetString20();

        public static string SupportUrl = StringTable.GetString21();

        public static string BaseUrl = StringTable.GetString22();

        public static string UpdateUrl = StringTable.GetString16();

        public static string ForumUrl = StringTable.GetString16();

        public static string LicenseServerUrl = StringTable.GetString16();

        public static string dataFolderName = StringTable.GetString23();

        public static string HelpKeyword;

        public static string helpFileName = StringTable.GetString16();

        public static string OnlineHelpUrl = StringTable.GetString16();

        /// <summary>
        /// When this is false, EnsureLicensed returns true after a failed check and shows no
        /// dialog.
        /// </summary>
        public bool Licensing = true;

        public StringBuilder log = new StringBuilder();

        public virtual bool IsLicensed()
        {
            if (AppLicense == null)
            {
                return false;
            }
            return AppLicense.HasLicenseKey();
        }

        public virtual bool IsTrialExpired()
        {
            if (AppLicense == null)
            {
                return true;
            }
            return AppLicense.IsTrialExpired();
        }

        /// <summary>
        /// AppLicense is dereferenced without a null check, so a manager must be set first;
        /// UpdatableAppContext sets one in its constructor. Once the dialog closes, only an expired
        /// trial leads to exit and false. A trial that is unlicensed but not yet expired returns
        /// true.
        /// </summary>
        public bool EnsureLicensed()
        {
            if (AppLicense.CheckLicense())
            {
                return true;
            }
            if (Licensing)
            {
                using (LicenseDialog frm = new LicenseDialog())
                {
                    frm.ShowDialog(MainWindowProvider.GetMainWindow());
                    if (AppLicense.IsTrialExpired())
                    {
                        ApplicationInfo.Exit();
                        return false;
                    }
                    return true;
                }
            }
            return true;
        }

        /// <summary>
        /// Computed once and reused by later calls, even if dataFolderName changes afterwards.
        /// </summary>
        private static string m_UserDataFolder = null;

        public static string GetDataFolder()
        {
            if (m_UserDataFolder == null)
            {
                string[] strs = {PathHelper.GetRoamingAppDataFolder(), dataFolderName};
                m_UserDataFolder = DirectoryHelper.CombinePath(strs);
            }
            // This runs on every call, not only when the path is first built.
            DirectoryHelper.ForceDirectories(m_UserDataFolder);
            return m_UserDataFolder;
        }

        public static string GetDataPath(string path)
        {
            return Path.Combine(GetDataFolder(), path);
        }

        public virtual void Purchase()
        {
            Process.Start(ProductBuyNowUrl);
        }

        public void Website()
        {
            Process.Start((PLMHostUrl));
        }

        public void OpenSupport()
        {
            Process.Start((SupportUrl));
        }

        public void SendFeedback()
        {
            // The product name and edition are percent-encoded before being joined to BaseUrl, so
            // spaces and symbols in them cannot break the URL.
            Process.Start((BaseUrl + StringTable.GetString9() + Uri.EscapeDataString(ApplicationInfo.ProductName + StringTable.GetString10() + ApplicationInfo.GetEdition())));
        }

        public virtual void Forum()
        {
            if (!HasForum())
            {
                return;
            }
            Process.Start(ForumUrl);
        }

        /// <summary>
        /// Rewrites the update, purchase and host URLs by formatting uri into fixed templates.
        /// UpdatableAppContext hands UpdateUrl to its UpdateManager at construction, so that
        /// manager sees a later change only if it is created again.
        /// </summary>
        public static void UpdateUrls(string uri)
        {
            UpdateUrl = string.Format(StringTable.GetString11(), uri);
            ProductBuyNowUrl = string.Format(StringTable.GetString12(), uri);
            PLMHostUrl = string.Format(StringTable.GetString13(), uri);
        }

        /// <summary>
        /// Sets the help file name and keyword, and records the version that ShowHelpOnce compares
        /// against.
        /// </summary>
        public static void SetHelpInfo(string version)
        {
            helpFileName = StringTable.GetString14();
            SetVersion(version);
            HelpKeyword = StringTable.GetString15();
        }

        public static bool HasForum()
        {
            return !string.IsNullOrEmpty(ForumUrl);
        }

        private Icon m_Icon;

        public virtual Icon GetIcon()
        {
            return m_Icon;
        }

        public virtual void SetIcon(Icon icon)
        {
            m_Icon = icon;
        }

        /// <summary>
        /// When there is no manager or a key is present, this returns the plain string without the
        /// unlicensed marker. A null manager therefore reads as licensed here, unlike in
        /// IsLicensed.
        /// </summary>
        public string GetLicenseStatus()
        {
            if (AppLicense == null || AppLicense.HasLicenseKey())
            {
                return StringTable.GetString16();
            }
            return StringTable.GetString17() + Resources.Unlicensed + StringTable.GetString18();
        }

        public void AppendLog(string line)
        {
            log.AppendLine(line);
        }

        public void LogException(Exception exception, string message = null)
        {
            if (message != null)
            {
                log.AppendLine(message);
            }
            log.AppendLine(exception.ToString());
        }

        /// <summary>
        /// Help is shown only when a keyword is set and the saved LastHelpVersion differs from the
        /// current version, compared ignoring case. The current version is then stored, so a later
        /// start with the same version skips the help.
        /// </summary>
        public void ShowHelpOnce()
        {
            if (!string.IsNullOrEmpty(HelpKeyword))
            {
                if (string.Compare(Settings.Default.LastHelpVersion, GetVersion(), true) == 0)
                {
                    return;
                }
                System.Windows.Forms.Help.ShowHelp(MainWindowProvider.GetMainWindow(), GetHelpFilePath(), HelpKeyword);
                Settings.Default.LastHelpVersion = GetVersion();
            }
        }

        private static string m_Version;

        public static string GetVersion()
        {
            return m_Version;
        }

        public static void SetVersion(string version)
        {
            m_Version = version;
        }

        public static string GetHelpFilePath()
        {
            return PathHelper.GetFullPath(helpFileName);
        }

        public bool HasOnlineHelp()
        {
            return !string.IsNullOrEmpty(OnlineHelpUrl);
        }

        /// <summary>
        /// Without a help file name, this offers online help when OnlineHelpUrl is set and
        /// otherwise shows a no-help message. With a name, it opens the file at the resolved path
        /// if that file exists, and otherwise falls back the same way with different messages.
        /// </summary>
        public virtual void Help()
        {
            if (string.IsNullOrEmpty(helpFileName))
            {
                if (HasOnlineHelp())
                {
                    if (Dialogs.Confirm(Resources.OnlineHelpVisit))
                    {
                        Process.Start(OnlineHelpUrl);
                    }
                }
                else
                {
                    Dialogs.Info(Resources.NoHelp, null, null);
                }
                return;
            }
            string str = GetHelpFilePath();
            if (File.Exists(str))
            {
                Process.Start(str);
            }
            else if (HasOnlineHelp())
            {
                if (Dialogs.Confirm(Resources.HelpUnvailableOnlineVisit))
                {
                    Process.Start(OnlineHelpUrl);
                }
            }
            else
            {
                Dialogs.Info(Resources.HelpUnvailable, null, null);
            }
        }

        public virtual void About()
        {
            using (SystemInfoForm frm = new SystemInfoForm())
            {
                frm.ShowDialog();
            }
        }

        public string GetLog()
        {
            return log.ToString();
        }
    }
}
