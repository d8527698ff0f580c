/*
 * Exposes one object that serves as the data source for binding.
 */
namespace GalroNix.Windows.Forms.Views
{
  public interface IBindingDataSourceProvider
  {
    object BindingDataSource { get; }
  }
}
