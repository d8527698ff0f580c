namespace GalroNix.AppFramework.Presentation
{
    /// <summary>
    /// A theme offered by an IApplicationLayoutManager; Id is the value kept in the ApplicationTheme setting.
    /// </summary>
    public class ApplicationThemeInfoBase
    {
        public string Id { get; set; }

        public string Text { get; set; }
    }
}
