using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace GalroNix.Framework.AssemblyInformation
{
    /// <summary>
    /// Facts about the application's entry assembly.
    /// </summary>
    public static class AppAssemblyInfo
    {
        /// <summary>
        /// The entry assembly's [assembly: Guid]; null when it has none.
        /// </summary>
        public static string AssemblyGuid
        {
            get
            {
                object[] attributes = Assembly.GetEntryAssembly().GetCustomAttributes(typeof(GuidAttribute), false);
                return attributes.Length == 0 ? null : ((GuidAttribute)attributes[0]).Value;
            }
        }

        public static string DirectoryPath
        {
            get { return Path.GetDirectoryName(Assembly.GetEntryAssembly().Location); }
        }
    }
}
