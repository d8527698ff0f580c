/*
 * A view model that provides a view, exposes a title, description and image, and offers Save,
 * Cancel and a SupportCancel flag.
 */
using System.Drawing;

namespace GalroNix.Windows.Views
{
  public interface IEditableViewModel : IViewModel, IViewProvider
  {
    string Title { get; }
    string Description { get; }
    Image Image { get; }
    bool SupportCancel { get;}
    void Cancel();
    void Save();
  }
}
