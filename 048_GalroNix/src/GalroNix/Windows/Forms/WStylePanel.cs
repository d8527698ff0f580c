using System.Windows.Forms;
using GalroNix.Windows.Visual;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// Stylized panel of the Windows Forms.
    /// The background is drawn by its renderer.
    /// </summary>
    public class WStylePanel : WPanel
    {
        private RenderInfo<EmptyVisual, IVisual> renderInfo;

        #region Initialize

        public WStylePanel()
        {
            renderInfo = new RenderInfo<EmptyVisual, IVisual> { Consumer = this };
        }

        #endregion

        #region Property

        /// <summary>
        /// Control rendering information.
        /// </summary>
        public RenderInfo<EmptyVisual, IVisual> RenderInfo
        {
            get
            {
                return renderInfo;
            }
        }

        #endregion

        /// <summary>
        /// Draws the background with the renderer.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The base call raises Paint first, so the renderer draws over anything Paint handlers
            // drew.
            base.OnPaint(e);

            // DisplayRectangle is the scrollable area. With AutoScroll it can be larger than the
            // client area and moves with scrolling.
            RenderInfo.Renderer.Paint(e.Graphics, DisplayRectangle);
        }
    }
}
