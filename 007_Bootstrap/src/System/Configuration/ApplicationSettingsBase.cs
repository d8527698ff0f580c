using System.Configuration;
using GalroNix.Windows.Configuration;

namespace System.Configuration
{
    /// <summary>
    /// Inherits everything from ApplicationSettingsBaseCommon and adds no members of its own.
    /// </summary>
    class ApplicationSettingsBase : ApplicationSettingsBaseCommon
    {
    }
}
