namespace RegistryScanning
{
    /// <summary>
    /// The cleaner section the registry scanner belongs to: its caption and the item its issues
    /// are listed under.
    /// </summary>
    public static class PelvaRioInstalledSoftwareCleaner
    {
        public const string Caption = "Installed Software";

        public const string ItemsDummyItem = "Startup program";
    }
}
