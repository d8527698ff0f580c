/*
 * Exposes a read-only view object.
 */
namespace GalroNix.Windows.Views
{
  public interface IViewProvider
  {
    object View { get;}
  }
}
