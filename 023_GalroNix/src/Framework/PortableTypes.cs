namespace GalroNix.Framework
{
    /// <summary>
    /// How the portable mode is chosen; see <see cref="PortableUtils"/>.
    /// </summary>
    public enum PortableTypes
    {
        Auto,
        Fixed,
        Portable,
        ApplicationControl,
        Normal
    }
}
