namespace GalroNix.Windows.Visual
{
    /// <summary>
    /// How long a renderer created from an IRenderInfo lives.
    /// </summary>
    public enum RenderLifestyle
    {
        Singleton,
        Transient
    }
}
