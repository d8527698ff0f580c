/*
 * Color processor that hands each color to ColorUtility.ToGray and returns its result.
 */
using System.Drawing;
using GalroNix.Drawing.Colors;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class GrayColorProcessor : IColorProcessor
    {

        public Color Process(Color color)
        {
            return ColorUtility.ToGray(color);
        }
    }
}
