using System.Drawing;
using System.ComponentModel;

namespace ColorEvents
{
    /// <summary>
    /// Defines a class containing event data.
    /// </summary>
    public class ColorCancelEventArgs : CancelEventArgs
    {
        /// <summary>
        /// A color that handlers may replace. The inherited Cancel lets them reject it.
        /// </summary>
        private Color color;
        /// <summary>
        /// Gets or sets the color.
        /// </summary>
        public Color Color
        {
            get
            {
                return color;
            }
            set
            {
                color = value;
            }
        }
        /// <summary>
        /// Constructs a new <see cref="ColorCancelEventArgs"/> instance.
        /// </summary>
        /// <param name="color">Color.</param>
        public ColorCancelEventArgs(Color color)
        {
            Color = color;
        }
    }
}
