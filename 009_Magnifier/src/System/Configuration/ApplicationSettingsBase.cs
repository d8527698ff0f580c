/*
 * Empty internal settings base; all behaviour comes from ApplicationSettingsBaseCommon.
 */
namespace System.Configuration {
	internal class ApplicationSettingsBase : GalroNix.Windows.Configuration.ApplicationSettingsBaseCommon {
	}
}
