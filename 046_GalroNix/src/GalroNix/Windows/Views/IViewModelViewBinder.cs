/*
 * Binds or unbinds a ViewModelBase to a view object and reports which views it supports.
 */
namespace GalroNix.Windows.Views
{
  public interface IViewModelViewBinder
  {
    void Bind(ViewModelBase viewModel, object view);
    void Unbind(ViewModelBase viewModel, object view);
    bool Support(object view);
  }
}
