/*
 * Event data carrying one EnTileAlign value; the constructor sets it, and handlers can read it
 * with GetAlignment or replace it with SetAlignment.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using GalroNix.Windows.Forms.Metro;

namespace TileEvents
{
    public class TileAlignEventArgs : EventArgs
    {
        private EnTileAlign newAlign;

        public TileAlignEventArgs(EnTileAlign newAlign)
        {
            this.newAlign = newAlign;
        }

        public EnTileAlign GetAlignment()
        {
            return newAlign;
        }

        public void SetAlignment(EnTileAlign value)
        {
            newAlign = value;
        }
    }
}
