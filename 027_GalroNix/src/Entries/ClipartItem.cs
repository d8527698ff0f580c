/*
 * Plain data record pairing an image provider with the text, icons and category label that one
 * catalog entry shows.
 */
using System.Drawing;


namespace Entries {
    using ImageProviders;

    class ClipartItem {
        public IImageProvider Service;

        public string Text;
        public string Description;
        public Image Image;
        public Image ImageSmall;
        public string Category;
    }
}
