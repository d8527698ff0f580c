using GalroNix.AppFramework;
using GalroNix.Framework;

namespace GalroNix.Startup
{
    /// <summary>
    /// The program's hold on the application domain.
    /// </summary>
    public class AppStartup : DefaultObject<AppStartup>
    {
        /// <summary>
        /// An error nothing catches ends the program with a crash report.
        /// </summary>
        public void RegisterAppToDomains()
        {
            CrashHandler.Startup();
        }
    }
}
