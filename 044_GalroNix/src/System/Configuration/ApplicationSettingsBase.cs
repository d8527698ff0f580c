namespace System.Configuration
{
    /// <summary>
    /// WeZipEasy's settings base (Settings.Designer derives from it): the suite's portable settings store.
    /// </summary>
    internal class ApplicationSettingsBase : GalroNix.Windows.Configuration.ApplicationSettingsBaseCommon
    {
        public ApplicationSettingsBase() : base()
        {
        }
    }
}
