namespace GalroNix.Windows.Views
{
  /// <summary>
  /// A window that is itself the view of a view model.
  /// </summary>
  public interface IViewModelWindow : IWindow, IViewModelView
  {
  }
}
