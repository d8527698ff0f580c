using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace GalroNix.Framework
{
    /// <summary>
    /// Paths of the application: its install folder and its per-user data folders
    /// (&lt;user data&gt;\&lt;company&gt;\&lt;product&gt;).
    /// </summary>
    public static class ApplicationPath
    {
        /// <summary>
        /// A path relative to the folder of the program's executable.
        /// </summary>
        public static string GetApplication(string path)
        {
            return Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), path);
        }

        public static string LocalApplicationData
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Application.CompanyName, Application.ProductName); }
        }

        public static string GetApplicationData(string path)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.CompanyName, Application.ProductName, path);
        }
    }
}
