/*
 * Wraps a TabEngine built from a lowercased, environment-expanded folder path and a config
 * argument, both read from StringTable, and keeps its Enabled and TabRainbow flags in step with
 * Settings.Default. The setters push each change to the engine, write it to the settings and save.
 * LoadSettings copies the saved values in and subscribes to later settings changes.
 */
using GalroNix.WeTabExplorer.Presentation.Properties;

namespace TabStyling {
    public partial class TabRainbowController : GalroNix.Framework.DefaultObject<TabRainbowController> {
        /// <summary>
        /// Set by the first LoadSettings call, so the handler is attached only once.
        /// </summary>
        private bool isConnectOnce;

        public TabRainbowController()
            : base() {
            var folderPath = System.Environment.ExpandEnvironmentVariables(
                StringData.StringTable.GetEnvironmentPath()
                ).ToLower();
            shortcutInfo = new TabEngine(folderPath, false);
            shortcutInfo.SetArgument(StringData.StringTable.GetEngineConfigFile());
        }

        /// <summary>
        /// 連接一次.
        /// </summary>
        public void LoadSettings() {
            if (isConnectOnce) { return; }
            isConnectOnce = true;
            Settings.Default.PropertyChanged += this.handleSettingsDefaultPropertyChanged;
            this.Enabled = Settings.Default.EnabledTab;
            this.TabRainbow = Settings.Default.TabRainbow;
        }

        public bool Enabled {
            get {
                return shortcutInfo.Enabled;
            }
            set {
                // Also stops a loop: if the settings write raises PropertyChanged, the handler's
                // call lands here with an equal value and returns.
                if (this.Enabled == value) { return; }
                if (value) {
                    // Enabling installs the startup shortcut before setting the flag; disabling
                    // only clears the flag.
                    GalroNix.Framework.DefaultObject<TabEngineInstaller>.Default.InstallWeTabStartupShortcut(shortcutInfo);
                    shortcutInfo.Enabled = true;
                }
                else {
                    shortcutInfo.Enabled = false;
                }
                Settings.Default.EnabledTab = value;
                Settings.Default.Save();
            }
        }

        public bool TabRainbow {
            get { return this.shortcutInfo.TabRainbow; }
            set {
                if (this.TabRainbow == value) { return; }
                this.shortcutInfo.TabRainbow = value;
                Settings.Default.TabRainbow = value;
                Settings.Default.Save();
            }
        }

        private void handleSettingsDefaultPropertyChanged(
            object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            if (e.PropertyName == "EnabledTab") {
                this.Enabled = Settings.Default.EnabledTab;
            }
            else if (e.PropertyName == "TabRainbow") {
                this.TabRainbow = Settings.Default.TabRainbow;
            }
        }
    }
}
