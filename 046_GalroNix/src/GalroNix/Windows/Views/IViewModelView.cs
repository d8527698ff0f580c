/*
 * A view that holds its view model as a settable object.
 */
namespace GalroNix.Windows.Views
{
  public interface IViewModelView
  {
    object ViewModel { get; set; }
  }
}
