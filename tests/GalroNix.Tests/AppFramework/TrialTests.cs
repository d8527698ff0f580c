namespace GalroNix.Tests.AppFramework
{
    using System;
    using GalroNix.AppFramework.Licensing;
    using Microsoft.Win32;
    using Xunit;

    /// <summary>The 30-day trial and the key check of LicenseManager, kept in the (emulated) registry.</summary>
    public class TrialTests
    {
        // Its own product name, so the trial of the suite's programs is not touched; each test
        // starts from a first run.
        const string appName = "GalroNix Trial Test";

        public TrialTests()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\jalmeDor\" + appName + @"\"))
            {
                foreach (string name in key.GetValueNames())
                {
                    key.DeleteValue(name);
                }
            }
        }

        [Fact]
        public void TrialRunsThirtyDaysFromTheFirstRun()
        {
            var manager = new LicenseManager(appName);
            manager.FirstRunDate = DateTime.Now.AddDays(-29);
            manager.LastRunDate = DateTime.Now.AddDays(-1);
            Assert.False(manager.CheckLicense());
            Assert.Equal(1, manager.LeftTrialDays);
            Assert.False(manager.IsExpired);

            manager.FirstRunDate = DateTime.Now.AddDays(-30);
            Assert.True(new LicenseManager(appName).IsExpired);
        }

        [Fact]
        public void ClockSetBackEndsTheTrial()
        {
            var manager = new LicenseManager(appName);
            manager.FirstRunDate = DateTime.Now.AddDays(-2);
            manager.LastRunDate = DateTime.Now.AddDays(3);
            Assert.False(manager.CheckLicense());
            Assert.Equal(28, manager.LeftTrialDays);
            Assert.True(manager.IsExpired);
        }

        [Fact]
        public void WrongKeysAreRefusedAndNotStored()
        {
            // The prefix is the first and last letter of the product name.
            var manager = new LicenseManager(appName);
            string prefix = "GT";
            Assert.False(manager.ValidateKey("XX" + "ABCD-EFGH-JKLM-NPRS-TUVW"));
            Assert.False(manager.ValidateKey(prefix + "ABCDEFGHJKLMNPRSTUVW"));
            Assert.False(manager.ValidateKey(prefix + "ABCD-EFGH-JKLM-NPRS-TUVW"));
            Assert.False(manager.IsLicensed);
            Assert.Equal("", manager.LicenseKey);
        }
    }
}
