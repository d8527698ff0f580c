namespace System.Configuration
{
    /// <summary>
    /// Settings behaviour comes entirely from the shared library's base class.
    /// </summary>
    internal class ApplicationSettingsBase : GalroNix.Windows.Configuration.ApplicationSettingsBaseCommon
    {
        public ApplicationSettingsBase() { }
    }
}
