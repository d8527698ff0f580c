namespace System.Configuration
{
    /// <summary>
    /// Base class for settings collection.
    /// </summary>
    internal class ApplicationSettingsBase : GalroNix.Windows.Configuration.ApplicationSettingsBaseCommon
    {
    }
}
