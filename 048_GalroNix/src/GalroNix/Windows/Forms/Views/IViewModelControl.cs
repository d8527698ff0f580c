namespace GalroNix.Windows.Forms.Views
{
    /// <summary>
    /// Marks a user control that holds a view model.
    /// </summary>
    public interface IViewModelControl
    {
    }
}
