namespace GalroNix.Windows
{
    using GalroNix.Framework.ObjectModels.TreeModels;

    public class ContentViewParentContainer : ListContentViewDecorator
    {
        public ContentViewParentContainer()
        {
            // Content must implement IParent; the inner view lists its children.
            this.ContentConverter = (e) => { return ((IParent)e).Children; };
        }
    }
}
