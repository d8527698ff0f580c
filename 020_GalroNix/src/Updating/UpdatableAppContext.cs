/*
 * Extends AppContext with an update manager, a license manager and the branding shared with
 * SystemInfoForm. The constructor runs InitializeFromResource first, so overrides can change the
 * static URLs before CreateLicense reads LicenseServerUrl and UpdateManager reads UpdateUrl.
 * Startup then checks the license, starts updates and shows the version help, in that order.
 */
using AppLimit.NetSparkle;
using Branding;
using Core;
using Licensing2;

namespace Updating
{
    public class UpdatableAppContext : AppContext
    {
        public UpdateManager updateManager;

        public UpdatableAppContext()
        {
            InitializeFromResource();
            AppLicense = CreateLicense();
            updateManager = new UpdateManager(AppContext.UpdateUrl);
            DirectoryHelper.ForceDirectories(AppContext.GetDataFolder());
        }

        protected virtual void InitializeFromResource()
        {
        }

        protected virtual LicenseManager CreateLicense()
        {
            return new LicenseManager(AppContext.LicenseServerUrl);
        }

        public void Startup()
        {
            OnStartup();
            updateManager.Startup(false);
            ShowHelpOnce();
        }

        protected virtual void OnStartup()
        {
            EnsureLicensed();
        }

        public static BrandingInfo Branding = new BrandingInfo();

        public static UpdatableAppContext GetInstance()
        {
            // Returns null when Current is not an UpdatableAppContext.
            return AppContext.Current as UpdatableAppContext;
        }
    }
}
