using GalroNix.Framework;
using GalroNix.Windows.Forms.Ribbons;

namespace MainForms
{
    /// <summary>
    /// The window WeUninstaller's main window builds on: 001's list of installed programs, whose
    /// ribbon the main window adds its tabs to.
    /// </summary>
    public class FormBase : App.Main.MainForm
    {
        /// <summary>The main window while it is open.</summary>
        public static FormBase Current;

        protected Ribbon ribbonControl
        {
            get { return ribbon; }
        }

        /// <summary>
        /// Shows the program of a registry folder that came to the window: the list is read again
        /// and the program chosen, or the folder's name searched for.
        /// </summary>
        public void AppendUninstaller(string registryFolder)
        {
            ViewModel.Refresh();
            var program = DefaultObject<App.Main.Settings>.Default.GetInstalledProgram(registryFolder);
            if (program != null)
                ViewModel.SelectEntry(program);
            else
                DefaultObject<App.Main.Settings>.Default.FindInstalledProgramByName(registryFolder, SetSearchText);
        }
    }
}
