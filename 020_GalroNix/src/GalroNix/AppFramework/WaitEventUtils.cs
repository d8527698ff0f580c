using System.IO;
using System.Reflection;
using System.Threading;

namespace GalroNix.AppFramework
{
    /// <summary>
    /// The program's starter ("&lt;program&gt;Starter.exe", see AppContextBase.GetProgramPath) shows a
    /// splash while the program loads and waits on a named event to close it.
    /// </summary>
    public static class WaitEventUtils
    {
        public static void NotifySplashClose()
        {
            EventWaitHandle splashClose;
            if (EventWaitHandle.TryOpenExisting(SplashCloseEventName, out splashClose))
            {
                splashClose.Set();
                splashClose.Dispose();
            }
        }

        static string SplashCloseEventName
        {
            get { return Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location) + "SplashClose"; }
        }
    }
}
