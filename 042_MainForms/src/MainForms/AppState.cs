using System.Drawing;
using System.Windows.Forms;
using GalroNix.AppFramework;
using GalroNix.Windows.Forms;

namespace MainForms
{
    /// <summary>
    /// WeUninstaller's application context: its icon and the key its main window's state is kept
    /// under. The trial and licence checks are the framework's (AppContextCommonBase).
    /// </summary>
    public class AppState : AppContextCommonGeneric<AppState>
    {
        public string SettingLines
        {
            get { return "MainWindow"; }
        }

        public Icon GetApplicationIcon()
        {
            return AppIcon;
        }
    }

    /// <summary>
    /// Restores a window to the place and state it was last closed in, and keeps them when it closes.
    /// </summary>
    public class WindowService
    {
        public void LoadMainFormState(string settingKey, Form form)
        {
            new WindowStateSettingSaver(form, settingKey).SetAutoLoadAndSave();
        }
    }

    /// <summary>
    /// Ends the program.
    /// </summary>
    public static class AppLifetime
    {
        public static void ExitApp()
        {
            Application.Exit();
        }
    }
}
