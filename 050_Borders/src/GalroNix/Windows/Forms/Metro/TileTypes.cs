using System;

namespace GalroNix.Windows.Forms.Metro
{
    /// <summary>
    /// The colour themes a tile can be painted in.
    /// </summary>
    public enum TileColorTheme
    {
        Cyan,
        Blue,
        Orange,
        Red,
        Green,
        Gray,
        Violet,
        Purple,
        Brown,
        Yellow,
        LightBlue,
        LightViolet,
        DarkGray
    }

    /// <summary>
    /// How a tile is placed in its layout.
    /// </summary>
    public enum EnTileAlign
    {
    }

    /// <summary>
    /// Event data carrying the tile whose button was clicked.
    /// </summary>
    public class TileEventArgs : EventArgs
    {
        private readonly Tile tile;

        public TileEventArgs(Tile tile)
        {
            this.tile = tile;
        }

        public Tile GetTile()
        {
            return tile;
        }
    }
}
