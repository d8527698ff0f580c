namespace System.Configuration {
    internal class ApplicationSettingsBase : GalroNix.Windows.Configuration.ApplicationSettingsBaseCommon {
        public ApplicationSettingsBase() {
        }
    }
}
