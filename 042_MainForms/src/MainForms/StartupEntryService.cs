using System;
using GalroNix.Framework;
using App.Main;

namespace MainForms
{
    /// <summary>
    /// The uninstallers of the installed programs, by the registry folders handed to the program:
    /// the programs that 001's list (Settings) reads from the Uninstall keys.
    /// </summary>
    public class StartupEntryService
    {
        private Settings Programs
        {
            get { return DefaultObject<Settings>.Default; }
        }

        public void Refresh()
        {
            Programs.Refresh();
        }

        public InstalledProgram GetByRegistryFolder(string registryFolder)
        {
            return Programs.GetInstalledProgram(registryFolder);
        }

        /// <summary>
        /// Runs the program's uninstaller.
        /// </summary>
        public void StartUninstaller(InstalledProgram program)
        {
            Programs.RunUninstaller(program);
        }

        /// <summary>
        /// Hands a folder that names no installed program on to the window.
        /// </summary>
        public void AppendUninstaller(string registryFolder, Action<string> append)
        {
            append(registryFolder);
        }
    }
}
