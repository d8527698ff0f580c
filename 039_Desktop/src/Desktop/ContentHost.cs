using System.Windows.Forms;

namespace Desktop
{
    /// <summary>
    /// The panel below the ribbon that holds the window's content.
    /// </summary>
    public class ContentHost : Panel
    {
        /// <summary>
        /// Whether the content is tiled across the width (false: it keeps its own width).
        /// </summary>
        public bool TileHorizontalSizeMode { get; set; }

        /// <summary>
        /// Whether the content is tiled down the height.
        /// </summary>
        public bool TileVerticalSizeMode { get; set; }
    }
}
