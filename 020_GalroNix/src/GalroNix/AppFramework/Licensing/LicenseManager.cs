/*
 * Tracks a trial period and a license key for one application in a per-user registry key named by
 * application and major version. Dates are stored as tick counts. The trial counts whole days
 * since FirstRunDate against the shared TrialDays, and a clock set back behind LastRunDate forces
 * expiry for this object's lifetime. Keys are checked by LicenseKeyService against PassCode and
 * Prefix, and a valid key is stored; an attached OldLicense that is licensed also counts. The
 * usual order is to construct, call CheckLicense at startup to record run dates and drop a stored
 * key that no longer validates, then read IsExpired.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;
using GalroNix.AppFramework.Properties;
using GalroNix.Windows;
using GalroNix.AppFramework.License;

namespace GalroNix.AppFramework.Licensing
{
    public class LicenseManager
    {
        RegistryKey SettingKey;
        public static int TrialDays = 30;

        /// <summary>
        /// License manager in old version
        /// </summary>
        public LicenseManager OldLicense;
        public LicenseManager(string appName)
        {
            // An empty name skips Init, leaving SettingKey, PassCode and Prefix unset.
            if(!string.IsNullOrEmpty( appName))
            Init(appName,"",GetLicensePrefix(appName));
        }

        public LicenseManager(string appName, string majorVersion, string licensePrefix)
        {
            Init(appName, majorVersion, licensePrefix);
        }

        /// <summary>
        /// First and last letter of the application name, upper case
        /// </summary>
        /// <param name="appName"></param>
        /// <returns></returns>
        private string GetLicensePrefix(string appName)
        {
            // For example, "notepad" gives "ND" and a one-letter name "a" gives "AA".
            return char.ToUpper(appName[0]).ToString() + char.ToUpper(appName[appName.Length - 1]);
        }

        void Init(string appName,string majorVersion,string licensePrefix)
        {
            PassCode = appName + majorVersion;
            Prefix = licensePrefix;
            // One subkey per application and major version, so a different majorVersion has its
            // own trial dates and its own license key.
            string key = string.Format("Software\\jalmeDor\\{0}\\{1}", appName, majorVersion);
            try
            {
                SettingKey = Registry.CurrentUser.CreateSubKey(key);
            }
            catch (UnauthorizedAccessException)
            {
                // On access failure the user sees an error and SettingKey stays null.
                MessageService.Error(Resources.RegistryUnauthorizedAccess);
            }
        }

        static void SetValue(RegistryKey key, string name, DateTime value)
        {
            // The long tick count is stored as text, which GetValue casts to string and parses
            // back.
            key.SetValue(name, value.Ticks);
        }

        static DateTime GetValue(RegistryKey key, string name, DateTime value=default(DateTime))
        {
            // A missing value falls back to the default's ticks; with the default argument that is
            // 0, i.e. DateTime.MinValue, which UpdateRunDate treats as never having run.
            return new DateTime(long.Parse((string)key.GetValue(name, value.Ticks.ToString())));
        }

        protected void SaveSetting()
        {
            this.SettingKey.Flush();
        }

        /// <summary>
        /// Init old license system
        /// </summary>
        /// <param name="appName"></param>
        public void InitOldLicense(string appName)
        {
            this.OldLicense = new LicenseManager(appName);
        }

        /// <summary>
        /// Trial days left
        /// </summary>
        public int LeftTrialDays
        {
            // With TrialDays 30 and 12 days used this gives 18; past 30 days it stays at 0.
            get { return Math.Max(0, TrialDays - UsedDays); }
        }

        /// <summary>
        /// Days used
        /// </summary>
        public int UsedDays
        {
            get
            {
                // Days are truncated to whole days, and a FirstRunDate in the future gives 0
                // rather than a negative count.
                return Math.Max(0, (int)(DateTime.Now - this.FirstRunDate).TotalDays);
            }
        }

        public bool IsLicensed
        {
            get
            {
                // Any non-empty stored key counts here without validation; CheckLicense is what
                // revalidates it.
                if(!string.IsNullOrEmpty( this.LicenseKey))
                {
                    return true;
                }
                if (this.OldLicense != null && this.OldLicense.IsLicensed)
                {
                    return true;
                }
                return false;
            }
            set
            {
               
            }
        }

        public event EventHandler LicenseStateChanged;

        protected void RaiseLicenseStateChanged()
        {
            this.OnLicenseStateChanged(EventArgs.Empty);
        }

        protected virtual void OnLicenseStateChanged(EventArgs e)
        {
            if (this.LicenseStateChanged != null)
            {
                LicenseStateChanged(this, e);
            }
        }

        public DateTime LastRunDate
        {
            get
            {
                return GetValue(this.SettingKey, "LastRunDate");
            }
            set
            {
                SetValue(this.SettingKey, "LastRunDate", value);
            }
        }

        public DateTime FirstRunDate
        {
            get
            {
                return GetValue(this.SettingKey, "FirstRunDate");
            }
            set
            {
                SetValue(SettingKey, "FirstRunDate", value);
            }
        }

        public string LicenseKey
        {
            get
            {
                if(SettingKey==null)
                {
                    return null;
                }
                // Returns null when SettingKey is missing or when the stored value is not a
                // string.
                return this.SettingKey.GetValue("LicenseKey", "") as string;
            }
            set
            {
                this.SettingKey.SetValue("LicenseKey", value);
                // Every assignment raises LicenseStateChanged, even if the key is unchanged or
                // cleared.
                RaiseLicenseStateChanged();
            }
        }

        bool ForceExpire;

        public bool IsExpired
        {
            get
            {
                if (IsLicensed)
                {
                    return false;
                }
                // ForceExpire is set only by UpdateRunDate and is not stored, so it lasts for this
                // object only.
                if (ForceExpire)
                {
                    return true;
                }
                return LeftTrialDays <= 0;
            }
        }

        public void RemoveLicense()
        {
            UpdateLicense("");
        }

        /// <summary>
        /// Passing saveSetting as false lets CheckLicense defer the flush to its own SaveSetting
        /// call.
        /// </summary>
        void UpdateLicense(string key,bool saveSetting=true)
        {
            this.LicenseKey = key;
            this.IsLicensed = !string.IsNullOrEmpty(key);
            if (saveSetting)
            {
                this.SaveSetting();
            }
        }

        string Prefix;
        string PassCode;
        public LicenseKeyInfo KeyInfo = new LicenseKeyInfo();
        public bool ValidateKey(string key)
        {
            if(KeyInfo!=null)
            {
                // Clears parameters from any earlier validation so KeyInfo reflects only this key.
                KeyInfo.Parameters.Clear();
            }
            if (LicenseKeyService.ValidateKey(key, PassCode, Prefix, true, this.KeyInfo))
            {
                // A key that passes is stored and flushed at once, so one call both checks and
                // saves a newly entered key.
                UpdateLicense(key, true);
                return true;
            }
            return false;
        }

        public bool ValidateKey()
        {
            return ValidateKey(this.LicenseKey);
        }

        public bool CheckLicense()
        {
            // Run dates are recorded before the license check, so the trial clock and the rollback
            // check update on every startup.
            UpdateRunDate();
            if (!IsLicensed)
            {
                return false;
            }
            if (!ValidateKey())
            {
                // An invalid stored key is cleared here, and the save is left to the SaveSetting
                // call below.
                UpdateLicense("", false);
            }
            SaveSetting();
            // Can still be true after clearing, through a licensed OldLicense.
            return IsLicensed;
        }

        public void UpdateRunDate()
        {
            // default(DateTime) means no value is stored yet, so the first call starts the trial.
            if (FirstRunDate == default(DateTime))
            {
                FirstRunDate = DateTime.Now;
            }
            // A LastRunDate later than now means the clock moved back; LastRunDate is then left
            // unchanged, so later runs keep detecting it until the clock passes it.
            if (this.LastRunDate > DateTime.Now)
            {
                ForceExpire = true;
            }
            else
            {
                LastRunDate = DateTime.Now;
            }
            SaveSetting();
        }
    }
}
