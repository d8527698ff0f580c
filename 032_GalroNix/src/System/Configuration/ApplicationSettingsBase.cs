/*
 * Declares an internal System.Configuration.ApplicationSettingsBase that adds nothing to
 * ApplicationSettingsBaseCommon.
 */
namespace System.Configuration
{
    internal class ApplicationSettingsBase : GalroNix.Windows.Configuration.ApplicationSettingsBaseCommon
    {
    }
}
