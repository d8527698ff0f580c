/*
 * Manages views for view models. It creates windows and default views, closes a view with a
 * nullable result, disposes views, ensures visibility and resolves a window owner; several of
 * these return a bool.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Views
{
  public interface IViewModelService
  {
    IWindow CreateWindowByView(IViewModelView view);
    bool Close(object view, bool? result);
    object CreateDefaultView();
    IViewModelView CreateDefaultEditView();
    bool DisposeView(object view);
    bool EnsureVisible(IViewModelView view);
    object GetWindowOwner(object owner);
  }
}
