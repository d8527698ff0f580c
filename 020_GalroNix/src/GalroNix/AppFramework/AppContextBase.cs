/*
 * Holds application-wide state and actions for a desktop product: license and trial checks,
 * support and sharing links, help display, portable mode, start-at-login and an in-memory error
 * log. Much of the configuration is kept in public static fields that a product fills in at
 * start-up, for example through UseStandardUrl and UseStandardHelp. The instance reached through
 * Current carries license state and the UI actions. AppContextCommonBase adds a lazily built
 * LicenseManager and an update manager, and its Startup runs the license check, update start-up
 * and help page once. Start-at-login state lives in the current user's Run registry key, and
 * registered checkboxes are kept in step with it.
 */
using System;
using System.Text;
using System.Windows.Forms;
using GalroNix.AppFramework;
using GalroNix.AppFramework.Presentation;
using GalroNix.Windows;
using GalroNix.Framework.Collections;
using System.Drawing;
using GalroNix.AppFramework.License;
using System.Collections.Generic;
using GalroNix.Framework;
using System.IO;
using GalroNix.AppFramework.Properties;
using GalroNix.AppFramework.Licensing;
using GalroNix.Windows.Forms;
using GalroNix.Framework.AssemblyInformation;
using Microsoft.Win32;
using GalroNix.Windows.Configuration;
using System.Reflection;
using GalroNix.Framework.IO;

namespace GalroNix.AppFramework
{
    public class AppContextBase : ILicenseTextProvider
    {
        /// <summary>
        /// When false, CheckExpire shows no trial dialog unless called with forceShow, and then
        /// returns true even though the license check failed.
        /// </summary>
        public bool ShowTrialForm = true;
        /// <summary>
        /// Start-up flags a product context sets: whether it is the .NET edition, whether closing the
        /// last window ends the program, and whether a request to run something came with the start.
        /// </summary>
        public bool IsDotNetVersion { get; set; }
        public bool IsExitAppOnLastWindowClosed { get; set; }
        public bool IsRequestToExecutePresent { get; set; }
        public const string SystemStartupRegistryKeyParent = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
        /// <summary>
        /// Not assigned in this class; CommonCurrent reads it and casts it to the derived context
        /// type.
        /// </summary>
        public static AppContextBase Current;

        public string FacebookUrl = "http://www.facebook.com/ExampleVendor/";
        /// <summary>
        /// When set, GetTweetUrl returns it unchanged instead of building a share link from the
        /// product name.
        /// </summary>
        public string TweetUrl = null;


        /// <summary>
        /// Set once the trial dialog closes with a license that is not expired, so later
        /// CheckExpire calls in this instance skip the dialog.
        /// </summary>
        bool isTrialFormShowned = false;
        public virtual LicenseManager LicenseManager { get; set; }

        /// <summary>
        /// A missing license manager counts as unlicensed here, while IsExpired below treats the
        /// same case as expired.
        /// </summary>
        public virtual bool IsLicensed
        {
            get
            {
                if (LicenseManager == null)
                {
                    return false;
                }
                return LicenseManager.IsLicensed;
            }
        }

        /// <summary>
        /// True for a paid license or whenever the free edition is allowed; IsFreeMode below is the
        /// narrower case of the free edition running without a license.
        /// </summary>
        public bool IsLicensedOrFreeVersion
        {
            get
            {
                return AllowFreeVersion || IsLicensed;
            }
        }

        public bool IsFreeMode
        {
            get
            {
                return !IsLicensed && AllowFreeVersion;
            }
        }

        public virtual bool IsExpired
        {
            get
            {
                if (LicenseManager == null)
                {
                    return true;
                }
                return LicenseManager.IsExpired;
            }
        }

        /// <summary>
        /// Called by CheckExpire when the trial dialog closes and the license is still expired;
        /// subclasses can override it to react differently.
        /// </summary>
        protected virtual void ExitOnTrialExpired()
        {
            ApplicationService.Shutdown();
        }

        /// <summary>
        /// A valid license returns true at once. Otherwise the trial dialog is shown if forced or
        /// not yet shown; after it closes, a still-expired license calls ExitOnTrialExpired and
        /// returns false, else true. When the dialog is skipped, the result is true.
        /// </summary>
        public bool CheckExpire(bool forceShow = false)
        {
            if (LicenseManager.CheckLicense())
            {
                return true;
            }

            if (forceShow || (ShowTrialForm && !isTrialFormShowned))
            {
                using (MetroLimitTrialForm trial = new MetroLimitTrialForm())
                {
                    // The license is re-read after the dialog closes, because the user may have
                    // entered a license while it was open.
                    trial.ShowDialog(FormDispatchService.GetDefaultForm());
                    if (LicenseManager.IsExpired)
                    {
                        ExitOnTrialExpired();
                        return false;
                    }
                    else
                    {
                        isTrialFormShowned = true;
                        return true;
                    }
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Built once from LocalApplicationData and MajorVersion and then cached for the whole
        /// process.
        /// </summary>
        static string m_LocalApplicationFolder = null;
        public static string LocalApplicationFolder
        {
            get
            {
                if (m_LocalApplicationFolder == null)
                {
                    m_LocalApplicationFolder = FileSystemUtility.CombinePath(ApplicationPath.LocalApplicationData, MajorVersion);
                }
                // The directory call runs on every read, not only when the path is first built.
                FileSystemUtility.CreateDirectory(m_LocalApplicationFolder);
                return m_LocalApplicationFolder;
            }
        }

        /// <summary>
        /// With MajorVersion "1", the argument "logs\a.txt" gives
        /// &lt;LocalApplicationData&gt;\1\logs\a.txt.
        /// </summary>
        public static string GetLocalAppPath(string path)
        {
            return Path.Combine(LocalApplicationFolder, path);
        }


        public virtual void Purchase()
        {
            ProcessViewService.LaunchWebsite(
                PurchaseUrl,
                Resources.Purchase);
        }

        public void Website()
        {
            ProcessViewService.LaunchWebsite(
                WebsiteUrl,
                "Website");
        }

        /// <summary>
        /// Static, so the share prompt is considered at most once per process whichever instance
        /// asks.
        /// </summary>
        public static bool SocialShareFormShowTried = false;

        /// <summary>
        /// Returns at once after the first call in a process and when both sharing flags are
        /// already set. Otherwise the dialog appears only when the stored counter is zero.
        /// </summary>
        public static void TryShowSocialShareForm(IWin32Window owner)
        {
            if (SocialShareFormShowTried)
            {
                return;
            }

            SocialShareFormShowTried = true;

            if (Settings.Default.IsTweeted && Settings.Default.IsLiked)
            {
                return;
            }
            
            if (Settings.Default.SocalNoticeSilenceCount == 0)
            {
                using (SocialHelpForm question = new SocialHelpForm())
                {
                    question.ShowDialog(owner);
                }
            }

            // The counter cycles 0, 1, 2, 3 and wraps at 4, so starting from 0 the dialog shows on
            // the first call and then on every fourth process run after that.
            Settings.Default.SocalNoticeSilenceCount += 1;
            if (Settings.Default.SocalNoticeSilenceCount == 4)
            {
                Settings.Default.SocalNoticeSilenceCount = 0;
            }
        }

        /// <summary>
        /// Whitespace is removed from the product name before escaping, so it forms one unbroken
        /// word in the share text; the website address is escaped as a query value.
        /// </summary>
        public virtual string GetTweetUrl()
        {
            if (!string.IsNullOrEmpty(TweetUrl))
            {
                return TweetUrl;
            }

            string p = Application.ProductName;
            p = StringUtility.RemoveWhitespace(p);
            p = Uri.EscapeDataString(p);

            string url = string.Format("http://twitter.com/share?text=%23{0}+rocks!&url={1}&via=ExampleVendor", p, Uri.EscapeDataString(WebsiteUrl));
            return url;
        }

        public virtual void Tweet()
        {
            // The flag is stored before the launch, so it is set even when no URL results.
            Settings.Default.IsTweeted = true;
            string url = GetTweetUrl();
            if (!string.IsNullOrEmpty(url))
            {
                ProcessViewService.LaunchWebsite(url, "Tweet");
            }
            RaiseSocialStateChanged();
        }

        /// <summary>
        /// Raised after Tweet, Like and SetSocialAllTrue change the stored sharing flags, so views
        /// can re-read them.
        /// </summary>
        public event EventHandler SocialStateChanged;
        protected void RaiseSocialStateChanged()
        {
            OnSocialStateChanged(EventArgs.Empty);
        }

        protected virtual void OnSocialStateChanged(EventArgs e)
        {
            if (SocialStateChanged != null)
            {
                SocialStateChanged(this, e);
            }
        }

        public virtual void Like()
        {
            Settings.Default.IsLiked = true;
            if (!string.IsNullOrEmpty(FacebookUrl))
            {
                ProcessViewService.LaunchWebsite(FacebookUrl, "Facebook Like");
            }

            RaiseSocialStateChanged();
        }

        /// <summary>
        /// Sets both flags without opening anything, which stops TryShowSocialShareForm from
        /// prompting in later runs.
        /// </summary>
        public void SetSocialAllTrue()
        {
            Settings.Default.IsTweeted = true;
            Settings.Default.IsLiked = true;
            RaiseSocialStateChanged();
        }

        public void ContactUs()
        {
            ProcessViewService.LaunchWebsite(
                ContactUsUrl,
                "Contact Us");

        }

        public void BugReport()
        {
            // Name and version are joined with a comma and escaped together; name "My App" with
            // version "2.0" gives product=My%20App%2C2.0.
            string url = FeedbackUrl + "?product=" + Uri.EscapeDataString(ApplicationService.ProductName + "," + ApplicationService.ProductVersion);

            ProcessViewService.LaunchWebsite(
                url,
                "Bug Report");
        }

        public static string PurchaseUrl = @"http://www.vendor.example/purchase/";
        public static string WebsiteUrl = @"http://www.vendor.example/";
        public static string ContactUsUrl = @"http://www.vendor.example/page/contact.html";
        public static string FeedbackUrl = @"http://www.vendor.example/page/feedback.html";
        /// <summary>
        /// Empty until UseStandardUrl or a product sets it; the AppContextCommonBase constructor
        /// passes it to the update manager, so it must be set before that runs.
        /// </summary>
        public static string UpdateUrl = "";

        public static string ForumUrl = "";
        
        /// <summary>
        /// Does nothing when ForumUrl is empty.
        /// </summary>
        public virtual void Forum()
        {
            if (!HasForum)
            {
                return;
            }

            ProcessViewService.LaunchWebsite(
                ForumUrl,
                "Forum");
        }

        /// <summary>
        /// Sets the update and purchase addresses from pid. The website address is built from pid
        /// alone when website_name is empty, from website_name alone when shorten is true, and from
        /// both otherwise.
        /// </summary>
        public static void UseStandardUrl(string pid, string website_name = null, bool shorten = false)
        {
            UpdateUrl = string.Format(@"http://www.vendor.example/productupdate/{0}/versioninfo.xml", pid);
            PurchaseUrl = string.Format(@"http://www.vendor.example/cart.php?action=add&pid={0}", pid);

            if (string.IsNullOrEmpty(website_name))
            {
                WebsiteUrl = string.Format(@"http://www.vendor.example/productinfo.php?id={0}", pid);
            }
            else
            {
                if (shorten)
                {
                    WebsiteUrl = string.Format(@"http://www.vendor.example/{0}", website_name);
                }
                else
                {
                    WebsiteUrl = string.Format(@"http://www.vendor.example/product/{0}/{1}", pid, website_name);
                }
            }
        }

        public static bool HasForum
        {
            get
            {
                return (!string.IsNullOrEmpty(ForumUrl));
            }
        }

        public static string AppName = "";
        public static string OldAppName = "";
        public static string MajorVersion = "1";
        public static bool AllowFreeVersion = false;
        public static bool AllowPurchase = true;
        public static bool SupportAutoRun = true;
        public static bool SupportPortable = true;
        /// <summary>
        /// Without a free edition this is the unlicensed suffix or an empty string. With a free
        /// edition it becomes a Pro or Free label, and LicenseTextAppender, when set, reworks the
        /// result last.
        /// </summary>
        public virtual string LicenseText
        {
            get
            {
                string text = GetLicenseText();
                if (AllowFreeVersion)
                {
                    if (IsLicensed)
                    {
                        text = "( Pro Version )";
                    }
                    else
                    {
                        text = "( Free Version )";
                    }
                }

                if (LicenseTextAppender != null)
                {
                    text = LicenseTextAppender(text);
                }
                return text;
            }
        }

        /// <summary>
        /// Optional final transform applied to whatever LicenseText has computed.
        /// </summary>
        public static Func<string, string>LicenseTextAppender;

        /// <summary>
        /// Empty when the product is licensed or no license manager exists, so LicenseText then
        /// adds nothing.
        /// </summary>
        string GetLicenseText()
        {
            if (LicenseManager == null || LicenseManager.IsLicensed)
            {
                return "";
            }

            return " ( " + Resources.Unlicensed + " )";

        }

        public void InitLicenseText(Form form)
        {
            DefaultObject<LicenseTextManager>.Default.Init(LicenseManager, form);
        }

        public void AppendErrorLog(string log)
        {
            ErrorLogBuilder.AppendLine(log);
        }

        /// <summary>
        /// When text is given it is written on its own line before the exception text; the log is
        /// only kept in memory and read back through ErrorLog.
        /// </summary>
        public void AppendErrorLog(Exception ex, string text = null)
        {
            if (text != null)
            {
                ErrorLogBuilder.AppendLine(text);
            }
            ErrorLogBuilder.AppendLine(ex.ToString());
        }

        public string ErrorLog
        {
            get
            {
                return ErrorLogBuilder.ToString();
            }
        }

        public StringBuilder ErrorLogBuilder = new StringBuilder();

        public static string HelpFileName = "";

        public static string HelpStartupPage = null;
        /// <summary>
        /// Sets the help file, the page to open first, and the version that TryShowHelpStartupPage
        /// compares against.
        /// </summary>
        public static void UseStandardHelp(string version)
        {
            HelpFileName = "help.chm";
            HelpFileVersion = version;
            HelpStartupPage = "quick_tutorial.html";
        }

        /// <summary>
        /// Opens the startup help page once per help version: the last shown version is compared
        /// case-insensitively and recorded only after the page has been opened.
        /// </summary>
        public void TryShowHelpStartupPage()
        {
            if (!string.IsNullOrEmpty(HelpStartupPage))
            {
                if (string.Compare(Settings.Default.LastHelpVersion, HelpFileVersion, true) == 0)
                {
                    return;
                }
                System.Windows.Forms.Help.ShowHelp(FormDispatchService.GetDefaultForm(), HelpFileFullPath, HelpStartupPage);
                Settings.Default.LastHelpVersion = HelpFileVersion;
            }
        }

        public static string HelpFileVersion
        {
            get;
            set;
        }

        public static string HelpFileFullPath
        {
            get
            {
                return ApplicationPath.GetApplication(HelpFileName);
            }
        }

        public static string OnlineHelpUrl = "";

        public bool HasOnlineHelp
        {
            get
            {
                return !string.IsNullOrEmpty(OnlineHelpUrl);
            }
        }

        /// <summary>
        /// Without a help file name, online help is offered when it is configured and an info
        /// message is shown otherwise. With a name, the local file opens if it exists, else the
        /// same online fallback applies with different messages.
        /// </summary>
        public virtual void Help()
        {
            if (string.IsNullOrEmpty(HelpFileName))
            {
                if (HasOnlineHelp)
                {
                    
                    if (MessageService.Confirm(Resources.OnlineHelpVisit))
                    {
                        ProcessViewService.LaunchWebsite(
                            OnlineHelpUrl,
                            Resources.OnlineHelp);
                    }
                    
                }
                else
                {
                    MessageService.Info(Resources.NoHelp);
                }
            }
            else
            {
                string helpFilename = HelpFileFullPath;
                if (File.Exists(helpFilename))
                {
                    ProcessViewService.LaunchFile(helpFilename, Resources.Help);
                }
                else
                {
                    if (HasOnlineHelp)
                    {
                        if (MessageService.Confirm(Resources.HelpUnvailableOnlineVisit))
                        {
                            ProcessViewService.LaunchWebsite(
                                OnlineHelpUrl,
                                Resources.OnlineHelp);
                        }
                    }
                    else
                    {
                        MessageService.Info(Resources.HelpUnvailable);                        
                    }
                }
            }
        }

        public virtual Icon AppIcon
        {
            get;
            set;
        }

        /// <summary>
        /// Sets the icon and hooks up the license text for a form; SetIcon below only does the
        /// first step.
        /// </summary>
        public void InitTextIcon(Form form)
        {
            form.Icon = AppIcon;

            InitLicenseText(form);
        }

        public void SetIcon(Form form)
        {
            form.Icon = AppIcon;
        }

        /// <summary>
        /// Derived from AllowPurchase alone.
        /// </summary>
        public static PurchaseModes PurchaseMode
        {
            get
            {
                if (AllowPurchase)
                {
                    return PurchaseModes.Allow;
                }
                else
                {
                    return PurchaseModes.Disallow;
                }
            }
        }

        public virtual void About()
        {
            using (AboutForm about = new AboutForm())
            {
                about.ShowDialog();
            }
        }

        #region '--toggle-Portable mode--'
        /// <summary>
        /// The setter does nothing when the value is unchanged. Enabling creates the portable
        /// marker file before switching the settings, and disabling deletes it first; any exception
        /// only shows an error message.
        /// </summary>
        public bool IsPortableMode
        {
            get
            {
                return PortableUtils.IsPortable;
            }
            set
            {
                if (this.IsPortableMode == value)
                {
                    return;
                }

                if (value)
                {
                    try
                    {
                        PortableUtils.CreatePortableAppFile();
                        DefaultObject<SettingsManager>.Default.SwitchPortable(true);
                        PortableUtils.PortableType = PortableTypes.ApplicationControl;
                    }
                    catch (Exception)
                    {
                        MessageService.Error("Sorry, we can't make this application portable. Make sure you have enough previlige to create file in the install location of this application.");
                    }
                }
                else
                {
                    try
                    {
                        PortableUtils.DeletePortableAppFile();
                        DefaultObject<SettingsManager>.Default.SwitchPortable(false);
                        PortableUtils.PortableType = PortableTypes.Normal;
                    }
                    catch (Exception)
                    {
                        MessageService.Error("Sorry, we can't make this application unportable. Make sure you have enough previlige to delete file in the install location of this application.");
                    }
                }
            }
        }
        #endregion

        #region '--SystemStartup options--'
        /// <summary>
        /// Static caches, so the command-line check and the first-run flag are each read once per
        /// process.
        /// </summary>
        static bool? m_IsRunFromSystemStartup = null;
        static bool? isFirstRun = null;
        /// <summary>
        /// Opens the per-user Run key, read-only for queries and writable for RunSystemStartup;
        /// OpenSubKey returns null when the key does not exist.
        /// </summary>
        RegistryKey CreateSystemStartupKey(bool writable)
        {
            return Registry.CurrentUser.OpenSubKey(SystemStartupRegistryKeyParent, writable);
        }
 
        /// <summary>
        /// Name of the value written under the Run key, and the name SystemStartup looks for.
        /// </summary>
        public virtual string RegistryAppName
        {
            get
            {
                return Application.ProductName;
            }
        }

        string m_SystemStartupAppCommand;
        /// <summary>
        /// An assigned command wins. Otherwise a sibling starter is preferred: C:\App\Foo.exe
        /// becomes C:\App\FooStarter.exe when that file exists. The quoted path is followed by the
        /// switch that IsRunFromSystemStartup looks for.
        /// </summary>
        public virtual string SystemStartupAppCommand
        {
            get
            {
                if (!string.IsNullOrEmpty(m_SystemStartupAppCommand))
                {
                    return m_SystemStartupAppCommand;
                }
                string fileName = Application.ExecutablePath;

                string starterPath = Path.ChangeExtension(fileName, null);
                starterPath += "Starter.exe";
                if (File.Exists(starterPath))
                {
                    fileName = starterPath;
                }

                return string.Format(@"""{0}"" /systemstartup", fileName);
            }
            set
            {
                m_SystemStartupAppCommand = value;
            }
        }

        public static bool IsRunFromSystemStartup
        {
            get 
            {
                if (!m_IsRunFromSystemStartup.HasValue)
                {
                    // A plain substring test on the whole command line, so the switch counts
                    // wherever it appears.
                    m_IsRunFromSystemStartup = Environment.CommandLine.Contains("/systemstartup");
                }
                return m_IsRunFromSystemStartup.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Any value under RegistryAppName counts as enabled; its command text is not compared with
        /// SystemStartupAppCommand.
        /// </summary>
        public bool SystemStartup
        {
            get
            {
                RegistryKey keyRun = CreateSystemStartupKey(false);
                if (keyRun == null)
                {
                    return false;
                }
                object value = keyRun.GetValue(RegistryAppName);
                if (value == null)
                {
                    return false;
                }
                return true;
            }
            set
            {
                // Skipping unchanged values also ends the loop that UpdateChecked would start,
                // since setting each checkbox fires CheckedChanged back into this setter with the
                // same value.
                if (SystemStartup == value)
                {
                    return;
                }
                RunSystemStartup(value);

                RaiseAutoRunChanged();
            }
        }

        public event EventHandler AutoRunChanged;

        /// <summary>
        /// Listeners run before the registered checkboxes are resynced from the registry.
        /// </summary>
        protected void RaiseAutoRunChanged()
        {
            OnAutoRunChanged(EventArgs.Empty);
            UpdateChecked();
        }

        protected virtual void OnAutoRunChanged(EventArgs e)
        {
            if (AutoRunChanged != null)
            {
                AutoRunChanged(this, e);
            }
        }

        public void RunSystemStartup(bool autorun)
        {
            RegistryKey keyRun = CreateSystemStartupKey(true);

            if (autorun)
            {
                keyRun.SetValue(RegistryAppName, SystemStartupAppCommand);
            }
            else
            {
                // Passing false makes DeleteValue ignore a value that is already missing.
                keyRun.DeleteValue(RegistryAppName, false);
            }
        }

        /// <summary>
        /// Holds checkboxes through weak references, so registering one does not keep it alive;
        /// UpdateChecked skips entries whose target is gone.
        /// </summary>
        WeakList<ICheckBox> checkboxes = new WeakList<ICheckBox>();
        /// <summary>
        /// Only checkboxes that are IComponent unregister themselves on dispose; registration also
        /// sets their initial state and hooks their toggle.
        /// </summary>
        public void RegisterStartupCheckBox(ICheckBox checkbox)
        {
            checkboxes.Add(checkbox);

            if (checkbox is System.ComponentModel.IComponent)
            {
                ((System.ComponentModel.IComponent)checkbox).Disposed += new EventHandler(StartupCheckBox_Disposed);
            }

            InitAutoRunButton(checkbox);
        }

        void UpdateChecked()
        {
            foreach (WeakReference r in checkboxes)
            {
                if (r.IsAlive)
                {
                    ((ICheckBox)r.Target).Checked = SystemStartup;
                }
            }
        }

        void InitAutoRunButton(ICheckBox checkbox)
        {
            // The state is set before the handler is attached, so this initial assignment does not
            // write to the registry.
            checkbox.Checked = SystemStartup;
            checkbox.CheckedChanged += new EventHandler(ribbonCheckBoxAutoRun_CheckedChanged);
        }

        void StartupCheckBox_Disposed(object sender, EventArgs e)
        {
            ICheckBox control = sender as ICheckBox;
            UnregisterAutoRunButton(control);
        }

        void UnregisterAutoRunButton(ICheckBox checkbox)
        {
            if (checkbox != null)
            {
                // A new delegate for the same method and target removes the earlier subscription,
                // because delegates compare by target and method.
                checkbox.CheckedChanged -= new EventHandler(ribbonCheckBoxAutoRun_CheckedChanged);
                checkboxes.Remove(checkbox);
            }
        }

        /// <summary>
        /// A user toggle writes the registry through SystemStartup, which then syncs every other
        /// registered checkbox.
        /// </summary>
        void ribbonCheckBoxAutoRun_CheckedChanged(object sender, EventArgs e)
        {
            ICheckBox checkbox = sender as ICheckBox;
            SystemStartup = checkbox.Checked;
        }
        #endregion


        /// <summary>
        /// Reads the stored flag once, clears it in settings and caches the first value, so every
        /// later read in this process returns that value.
        /// </summary>
        public static bool IsFirstRunAfterInstall
        {
            get 
            {
                if (!isFirstRun.HasValue)
                {
                    isFirstRun = AppSettings.Default.IsFirstRunAfterInstall;
                    AppSettings.Default.IsFirstRunAfterInstall = false;
                }
                return isFirstRun.GetValueOrDefault();
            }
        }

        public static string GetProgramDirectory()
        {
            return AppAssemblyInfo.DirectoryPath;
        }

        /// <summary>
        /// Prefers a sibling starter next to the entry assembly, following the same naming rule as
        /// SystemStartupAppCommand, and falls back to the assembly itself.
        /// </summary>
        public static string GetProgramPath()
        {
            string path = System.Reflection.Assembly.GetEntryAssembly().Location;
            string folder = System.IO.Path.GetDirectoryName(path);

            string filename = System.IO.Path.GetFileNameWithoutExtension(path);
            filename += "Starter.exe";

            string path2 = System.IO.Path.Combine(folder, filename);
            if (System.IO.File.Exists(path2))
            {
                return path2;
            }

            return path;
        }

        /// <summary>
        /// The preferred name is resolved against the application folder; if that file is missing,
        /// the starter-or-entry-assembly path is used.
        /// </summary>
        public static string GetProgramPath(string preferFileName)
        {
            preferFileName = ApplicationPath.GetApplication(preferFileName);
            if (File.Exists(preferFileName))
            {
                return preferFileName;
            }
            return GetProgramPath();
        }

        public void OpenInstallLocation()
        {
            ProcessViewService.LaunchDirectory(
                GetProgramDirectory(), 
                "Installation");
        }
    }

    /// <summary>
    /// Adds lazy license-manager creation, update checking and a one-time Startup sequence to the
    /// base context.
    /// </summary>
    public class AppContextCommonBase : AppContextBase
    {
        LicenseManager m_LicenseManager = null;

        public AppContextCommonBase()
        {
            // BeforeInit runs before the update manager is built from UpdateUrl, so an override
            // can set static URLs there; the subclass constructor body has not run yet at this
            // point.
            BeforeInit();
            UpdateManager = new AppLimit.NetSparkle.UpdateManager(UpdateUrl);
            AppLimit.NetSparkle.UpdateManager.WebsiteDelegate = new Action(Website);

            FileSystemUtility.CreateDirectory(LocalApplicationFolder);
        }

        /// <summary>
        /// Created on first read through CreateLicenseManager; assigning null makes the next read
        /// build a new one.
        /// </summary>
        public override LicenseManager LicenseManager
        {
            get
            {
                if (m_LicenseManager == null)
                {
                    m_LicenseManager = CreateLicenseManager();
                }
                return m_LicenseManager;
            }
            set
            {
                this.m_LicenseManager = value;
            }
        }

        protected virtual void BeforeInit()
        { 
        }

        /// <summary>
        /// Keyed by AppName; OldAppName is passed on only when it is not empty.
        /// </summary>
        protected virtual LicenseManager CreateLicenseManager()
        {
            LicenseManager licenseManager = new LicenseManager(AppContextBase.AppName);
            if (!string.IsNullOrEmpty(AppContextBase.OldAppName))
            {
                licenseManager.InitOldLicense(AppContextBase.OldAppName);
            }
            return licenseManager;
        }

        bool startupRunned = false;
        public bool EnableLicenseRecheck;
        /// <summary>
        /// The first call checks the license, starts the update manager and tries the help startup
        /// page. Later calls only recheck the license, and only when EnableLicenseRecheck is set.
        /// </summary>
        public void Startup()
        {
            if (!startupRunned)
            {
                startupRunned = true;
                CheckLicense();
                UpdateManager.Startup(false);

                TryShowHelpStartupPage();
            }
            else
            {
                if (EnableLicenseRecheck)
                {
                    CheckLicense();
                }
            }
        }

        /// <summary>
        /// Uses CheckExpire with its defaults, so the trial dialog appears at most once unless
        /// forced, and an expired trial reaches ExitOnTrialExpired.
        /// </summary>
        protected virtual void CheckLicense()
        {
            CheckExpire();
        }

        public AppLimit.NetSparkle.UpdateManager UpdateManager;

        public void UpdateNow()
        {
            if (UpdateManager != null)
            {
                UpdateManager.UpdateNow();
            }
        }

        /// <summary>
        /// Common App Framework App Context
        /// </summary>
        public static AppContextCommonBase CommonCurrent
        {
            // Null when Current is unset or is not an AppContextCommonBase.
            get
            {
                return AppContextBase.Current as AppContextCommonBase;
            }
        }

        public static AboutData AboutData = new AboutData();
    }
}
