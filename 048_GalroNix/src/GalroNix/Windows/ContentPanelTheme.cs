namespace GalroNix.Windows
{
    /// <summary>
    /// The colour scheme of a content panel.
    /// </summary>
    public enum ContentPanelTheme
    {
        Dark,
        Light,
        White
    }
}
