using System.Configuration;

namespace GalroNix.Windows.Configuration
{
    /// <summary>
    /// Base of every settings class of the suite (each product's System.Configuration.ApplicationSettingsBase
    /// shim derives from it): an ApplicationSettingsBase that SettingsManager saves when the application
    /// exits and keeps beside the program in portable mode.
    /// </summary>
    public class ApplicationSettingsBaseCommon : ApplicationSettingsBase
    {
        protected ApplicationSettingsBaseCommon()
        {
            SettingsManager.Default.Register(this);
        }
    }
}
