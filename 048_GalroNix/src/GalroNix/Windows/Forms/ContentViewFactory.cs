/*
 * Builds the default Windows Forms views. The parent and items-container list views each wrap a
 * fresh data-grid list view, and the preview is a property-grid view. Every call returns new
 * instances.
 */
using GalroNix.Windows;
using GalroNix.Windows.Forms.Views;

namespace GalroNix.Windows.Forms
{
    public static class ContentViewFactory
    {
        public static IListContentView CreateDefaultParentContentView()
        {
            return new ContentViewParentContainer()
            {
                ContentView = CreateListContentView()
            };
        }

        public static IListContentView CreateDefaultItemsContainerContentView()
        {
            return new ContentViewItemsContainer()
            {
                ContentView = CreateListContentView()
            };
        }

        public static IContentView CreateDefaultPreviewView()
        {
            return new PropertyGridContentView();
        }

        /// <summary>
        /// Both container factories call this, so changing it changes the inner grid of both.
        /// </summary>
        public static IListContentView CreateListContentView()
        {
            return new DataGridContentView();
        }
    }
}
