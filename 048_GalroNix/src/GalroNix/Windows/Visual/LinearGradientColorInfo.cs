using System.ComponentModel;
using System.Drawing;

namespace GalroNix.Windows.Visual
{
    /// <summary>
    /// The start and end colours of a linear gradient.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class LinearGradientColorInfo
    {
        public Color Color1 { get; set; }

        public Color Color2 { get; set; }
    }
}
