/*
 * Holds one list view column's heading, width, alignment and visibility, and builds a WinForms
 * ColumnHeader from them. Visibility is not copied into the header; ColumnManager uses it to
 * decide which headers get built at all.
 */
using System.Windows.Forms;
using System.ComponentModel.Design;

namespace GalroNix.Foundation.ViewManagement
{
    public class ColumnInfo
    {
        #region public fileds
        public string Heading;
        public int Width;
        public HorizontalAlignment TextAlign;
        public bool Visible = true;
        #endregion

        public ColumnInfo(string text, int width, HorizontalAlignment textAlign, bool visible)
        {
            Heading = text;
            Width = width;
            TextAlign = textAlign;
            Visible = visible;
        }
        public ColumnInfo(string text, int width, HorizontalAlignment textAlign)
            : this(text, width, textAlign, true)
        { }

        /// <summary>
        /// Each call creates a new header, so every result can be added to a ListView without
        /// sharing instances.
        /// </summary>
        public ColumnHeader ToColumnHeader()
        {
            ColumnHeader item = new ColumnHeader();
            item.Text = Heading;
            item.Width = Width;
            item.TextAlign = TextAlign;
            return item;
        }
    }
}
