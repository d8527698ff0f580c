using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace GalroNix.AppFramework
{
    /// <summary>
    /// Writes a crash report to the desktop for any error that ends the program.
    /// </summary>
    public static class CrashHandler
    {
        public static void Startup()
        {
            AppDomain.CurrentDomain.UnhandledException += (sender, e) => OnCrash(e.ExceptionObject as Exception);
        }

        /// <summary>
        /// Returns the path of the report.
        /// </summary>
        public static string OnCrash(Exception exception)
        {
            var sb = new StringBuilder();
            sb.AppendLine(Application.ProductName + " " + Application.ProductVersion);
            sb.AppendLine("Time: " + DateTime.Now.ToString("u"));
            sb.AppendLine("OS: " + Environment.OSVersion);
            sb.AppendLine("Runtime: " + GenerateEnvironmentVersion() + " " + GenerateFrameworkInfo());
            sb.AppendLine();
            sb.AppendLine(exception == null ? "Unknown error." : exception.ToString());
            if (AppContextBase.Current != null && AppContextBase.Current.ErrorLog.Length > 0)
            {
                sb.AppendLine();
                sb.AppendLine("Error log:");
                sb.AppendLine(AppContextBase.Current.ErrorLog);
            }

            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            Directory.CreateDirectory(desktop);
            string path = Path.Combine(desktop, Application.ProductName + " Crash Report.txt");
            File.WriteAllText(path, sb.ToString());
            return path;
        }

        public static string GenerateEnvironmentVersion()
        {
            return Environment.Version.ToString();
        }

        public static string GenerateFrameworkInfo()
        {
            return RuntimeInformation.FrameworkDescription;
        }
    }
}
