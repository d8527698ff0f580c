namespace GalroNix.AppFramework.Presentation
{
    /// <summary>
    /// A layout offered by an IApplicationLayoutManager; Id is the value kept in the ApplicationLayout setting.
    /// </summary>
    public class ApplicationLayoutInfoBase
    {
        public string Id { get; set; }

        public string Text { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Layouts of one category are listed together, between separators.
        /// </summary>
        public string Category { get; set; }
    }
}
