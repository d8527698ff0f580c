using Caching;
using GalroNix.Windows.Input;

namespace StartupManagement
{
    /// <summary>
    /// The commands of the Startup Manager ribbon tab for WeUninstaller.
    /// </summary>
    public class StartupCommands : MainFormRibbonTabBase
    {
        #region Tabs

        private IViewCommand commandShowStartupManager;

        /// <summary>
        /// The Open command in the Startup Manager tab.
        /// </summary>
        public IViewCommand CommandShowStartupManager
        {
            get
            {
                // Built on first read and cached, so every later read returns the same command
                // instance.
                if (commandShowStartupManager == null)
                {
                    commandShowStartupManager = CreateViewCommand(
                        EncodedStringCache.GetCachedString13(),
                        ShowStartupManager_Executed,
                        null,
                        default(CommandDispatchMode),
                        default(CommandStateUpdateMode));
                }

                return commandShowStartupManager;
            }
        }

        /// <summary>
        /// Method invoked when the ShowStartupManager command executes.
        /// </summary>
        private void ShowStartupManager_Executed()
        {
            // Each execution opens a new, separate window; repeated clicks do not reuse an open
            // one.
            var Form = new StartupManager.StartupManagerForm();
            Form.Show();
        }

        #endregion
    }
}
