/*
 * Callback type that hands over an image together with automatic or manual sizing choices.
 */
using System.Drawing;
using System.Windows.Forms;

namespace App.ImageSizing
{
    public delegate void PickHandler(Image image, bool autoDecideOnSizing, PictureBoxSizeMode manualSizeMode);
}
