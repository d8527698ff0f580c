/*
 * Creates an IViewAdapter that wraps a given view object.
 */
namespace GalroNix.Windows.Views
{
  public interface IViewAdapterProvider
  {
    IViewAdapter CreateAdapter(object view);
  }
}
