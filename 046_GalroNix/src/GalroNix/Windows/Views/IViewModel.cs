namespace GalroNix.Windows.Views
{
  /// <summary>
  /// Marks a view model that views are created for.
  /// </summary>
  public interface IViewModel
  {
  }
}
