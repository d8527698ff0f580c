/*
 * Carries the image chosen in the clipart browser to ImageChosen handlers.
 */
namespace ClipartEvents
{
    #region Using Directives

    using System.Drawing;
    using GalroNix.Framework.ComponentModel;

    #endregion

    public class ImageEventArgs : ItemEventArgs<Image>
    {
        public ImageEventArgs()
        {
        }
    }
}
