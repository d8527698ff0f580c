/*
 * View contract exposing three read-only untyped panes: navigation, content and preview.
 */
namespace GalroNix.Windows.Views
{
    public interface ITriPaneView
    {

        object NavigationView { get;}
        object ContentView { get; }
        object PreviewView { get; }
    }
}
