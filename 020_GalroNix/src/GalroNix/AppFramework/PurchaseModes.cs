namespace GalroNix.AppFramework
{
    /// <summary>
    /// How the Purchase command appears: shown, hidden, or relabelled "Upgrade to Pro".
    /// </summary>
    public enum PurchaseModes
    {
        Allow,
        Disallow,
        ProMode
    }
}
