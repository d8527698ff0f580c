using GalroNix.Win32;

/// <summary>
/// The Explorer menu integration (the suite's ExplorerMenuManagerBase): Apply registers it once, at the
/// first starts; RepairExplorerMenu registers it again on request.
/// </summary>
public class SettingsBase2 : ExplorerMenuManagerBase
{
    /// <summary>
    /// The menu's title and the extension of the files it is offered for.
    /// </summary>
    public string Title { get; set; }

    public string DefaultExtension { get; set; }

    public void Apply()
    {
        BeginRegisterIfNotInstall();
    }
}
