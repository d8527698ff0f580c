using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalroNix.AppFramework;
using GalroNix.Framework;

namespace MainForms
{
    /// <summary>
    /// The main form for WeUninstaller.
    /// </summary>
    public partial class MainWindow : FormBase
    {
        #region MainForm

        public MainWindow()
        {
            // Current is set before any other setup, so static callers see this window even while
            // it is still initialising.
            Current = this;
            InitializeComponent();
            Icon = AppContextCommonGeneric<AppState>.Default.GetApplicationIcon();
            DefaultObject<WindowService>.Default.LoadMainFormState(AppContextCommonGeneric<AppState>.Default.SettingLines, this);
            var Tab = new RegistryCleanerRibbonTab();
            ribbonControl.Tabs.Add(Tab.Build());
            Tab.InitializeFrom(ribbonControl);
        }

        /// <summary>
        /// Method invoked when the window is shown.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            AppContextCommonGeneric<AppState>.Default.Startup();
        }

        /// <summary>
        /// Method invoked when the window is closed.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // Closing the main window ends the whole application.
            AppLifetime.ExitApp();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Starts every known startup entry in the specified list and appends the unknown ones to the main window.
        /// </summary>
        /// <param name="RegistryFolders"></param>
        public static void ProcessStartupFiles(IEnumerable<string> RegistryFolders)
        {
            // Refresh first so the lookups below match the current entries.
            DefaultObject<StartupEntryService>.Default.Refresh();

            foreach (var RegistryFolder in RegistryFolders)
            {
                var Uninstaller = DefaultObject<StartupEntryService>.Default.GetByRegistryFolder(RegistryFolder);

                // A known entry is started and never appended.
                if (Uninstaller != null)
                {
                    DefaultObject<StartupEntryService>.Default.StartUninstaller(Uninstaller);
                    continue;
                }

                DefaultObject<StartupEntryService>.Default.AppendUninstaller(
                    RegistryFolder,
                    ForceRegistryKeyUninstall);
            }

            // With no window open there is nothing left to show, so the process exits; an empty
            // list also ends up here.
            if (Current == null)
            {
                AppLifetime.ExitApp();
            }
        }

        /// <summary>
        /// Called to notify that a new RegistryFolder was added to WeUninstaller.
        /// </summary>
        /// <param name="RegistryFolder"></param>
        private static void ForceRegistryKeyUninstall(string RegistryFolder)
        {
            // Creates and shows the main window on demand when none exists.
            if (Current == null)
            {
                Current = new MainWindow();
                Current.Show();
            }

            // Restore from minimized first; bringing a minimized window to the front would leave
            // it hidden.
            if (Current.WindowState == FormWindowState.Minimized)
            {
                Current.WindowState = FormWindowState.Normal;
            }

            Current.BringToFront();
            Current.Activate();

            Current.AppendUninstaller(RegistryFolder);
        }
        #endregion
    }
}
