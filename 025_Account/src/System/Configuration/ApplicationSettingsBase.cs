/*
 * Declares an empty internal ApplicationSettingsBase that only inherits
 * ApplicationSettingsBaseCommon.
 */
namespace System.Configuration;

internal class ApplicationSettingsBase : GalroNix.Windows.Configuration.ApplicationSettingsBaseCommon {
}
