namespace GalroNix.AppFramework.License
{
    /// <summary>
    /// To display license text, can be used by EULA form or other others.
    /// </summary>
    public interface ILicenseTextProvider
    {
        string LicenseText { get; }
    }
}
