/*
 * View-model contract holding an untyped Items value and a settable SelectedItem.
 */
namespace GalroNix.Windows.Views
{
    public interface IItemsViewModel
    {
        object Items { get;set;}

        object SelectedItem { get; set; }
    }
}
