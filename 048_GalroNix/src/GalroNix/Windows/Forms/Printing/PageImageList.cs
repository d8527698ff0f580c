/*
 * A list of images, adding nothing beyond what List<Image> provides.
 */
using System.Drawing;

using System.Collections.Generic;

namespace GalroNix.Windows.Forms.Printing
{
    public class PageImageList : List<Image>
    { }

}
