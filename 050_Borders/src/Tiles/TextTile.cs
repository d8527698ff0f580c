/*
 * Draws a tile whose text content is rendered through a text layout that fits the tile's client
 * area minus a margin. Setting Content rebuilds the layout and asks for a repaint. Each paint
 * first builds the layout if none exists yet, then renders it between the base tile's begin-paint
 * and end-paint calls.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Tiles
{
    [ToolboxItem(true)]
    public class TextTile : GalroNix.Windows.Forms.Metro.Tile
    {
        public TextTile()
        {
            m_content = TextSource.GetDefaultContent();
            AssemblyReflector.Register(System.Reflection.Assembly.GetCallingAssembly());
        }

        private string m_content;
        private ITextRenderer htmlTile;
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [Localizable(true)]
        public string Content
        {
            get { return m_content; }
            set
            {
                // Only a changed value rebuilds the layout and triggers a repaint.
                if (m_content != value)
                {
                    m_content = value;
                    HtmlTileInit();
                    Invalidate();
                }
            }
        }

        private void HtmlTileInit()
        {
            this.htmlTile = new TextLayout(this.Content);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnBeginPaint(e.Graphics);
            Draw(e);
            base.OnEndPaint(e.Graphics);
        }
        private void Draw(PaintEventArgs e)
        {
            // The constructor sets content without building a layout, so the first paint creates
            // it here.
            if (htmlTile == null) HtmlTileInit();
            var clientRectangle = this.ClientRectangle;
            // Insets the area by Offset on every side: a 100 by 50 client area with Offset 5 gives
            // (5, 5, 90, 40).
            var bounds = new Rectangle(clientRectangle.X + Offset, clientRectangle.Y + Offset, clientRectangle.Width - (2 * Offset), clientRectangle.Height - (2 * Offset));
            htmlTile.BeginRender(bounds);
            htmlTile.Draw(e.Graphics);
            htmlTile.EndRender(e.Graphics);
        }
    }
}
