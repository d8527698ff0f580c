/*
 * Internal ApplicationSettingsBase in System.Configuration, adding nothing beyond its inherited
 * common settings base.
 */
using GalroNix.Windows.Configuration;

namespace System.Configuration
{
	internal class ApplicationSettingsBase : ApplicationSettingsBaseCommon
	{
	}
}
