namespace GalroNix.WeBoxNet.Presentation.Properties;

/// <summary>
/// The program's settings: the Box account that log-in keeps in the registry.
/// </summary>
internal sealed class Settings : global::Account.AccountSettings {
    public static Settings Default { get; } = new Settings();
}
