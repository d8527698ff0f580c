using System.Configuration;

namespace GalroNix.WeBoxNet.Domain.Properties
{
    /// <summary>
    /// Where the Box service is. By default it is the stand-in on this machine (stubs/BoxServer, which
    /// ./start.sh WeBoxNet starts on this port).
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("http://localhost:8215/")]
        public string ServiceUrl
        {
            get { return (string)this["ServiceUrl"]; }
            set { this["ServiceUrl"] = value; }
        }
    }
}
