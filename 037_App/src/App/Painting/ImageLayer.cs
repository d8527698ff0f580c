/*
 * Wraps a name and image resource in an ActionResult subclass whose override yields the layer
 * itself.
 */
using l;

using GalroNix.IO;
using GalroNix.WePaint.Resources;

namespace App.Painting
{
    class ImageLayer : l.ActionResult
    {
        protected override ActionResult 諾()
        {
            // Hands back this instance rather than building a new result.
            return this;
        }

        public ImageLayer(string name, GalroNix.WePaint.ImageResource resource)
            : base(name, resource)
        {

        }
    }
}
