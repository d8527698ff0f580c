namespace GalroNix.Windows.Views
{
    /// <summary>
    /// What kind of view a [ViewSupport] class is for its view model.
    /// </summary>
    public enum ViewSupportType
    {
        Main,
        Command,
        Window,
        Designtime,
        Required,
        RibbonMenu,
        EmbeddableViewModelCommandFactory
    }
}
