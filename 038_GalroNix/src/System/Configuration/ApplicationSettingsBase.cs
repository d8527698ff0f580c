namespace System.Configuration {
    
    
    /// <summary>
    /// Represents a base class to store and retrieve user settings.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator" +
        "", "10.0.0.0")]
    internal partial class ApplicationSettingsBase : GalroNix.Windows.Configuration.ApplicationSettingsBaseCommon {
        /// <summary>
        /// Parameterless constructor so the settings designer and the base class can create the
        /// instance without arguments.
        /// </summary>
        public ApplicationSettingsBase() {
        }
    }
}
