/*
 * Empty subclass that inherits all behavior from ApplicationSettingsBaseCommon.
 */
namespace System.Configuration {
    internal class ApplicationSettingsBase : GalroNix.Windows.Configuration.ApplicationSettingsBaseCommon {
        public ApplicationSettingsBase() {
        }
    }
}
