/*
 * Decorator whose converter casts non-null content to IItemsContainer, so the wrapped view shows
 * that object's Items.
 */
namespace GalroNix.Windows
{
    using GalroNix.Framework.ObjectModels.TreeModels;

    public class ContentViewItemsContainer : ListContentViewDecorator
    {
        public ContentViewItemsContainer()
        {
            this.ContentConverter = (e) => { return ((IItemsContainer)e).Items; };
        }
    }
}
