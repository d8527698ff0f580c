/*
 * Provides panels with a tip-style frame. TipPanel paints a rounded, ribbon-colored box inset from
 * its edges. TipTextPanel draws its text centered on top of that box. MoreFeatureTipPanel supplies
 * a resource string as the default text. Painting runs base class first, so the frame is under the
 * text.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows;
using System.Windows.Forms;
using GalroNix.Drawing;
using GalroNix.Windows.Forms.Ribbons;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;
using SizeF = System.Drawing.SizeF;

namespace GalroNix.Windows.Forms
{
    public class TipPanel : CanvasPanel
    {
        public TipPanel()
            : base()
        { }

       

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var rect = ClientRectangle;

            rect = PaintTipBackground(e, rect);
        }

        /// <summary>
        /// Static, so other code can draw the same frame onto any paint event. It returns the inset
        /// bounds it drew into. For example, a 100×40 client rectangle at 0,0 becomes (3,3,94,34),
        /// with corner radii of 3.
        /// </summary>
        public static Rectangle PaintTipBackground(PaintEventArgs e, Rectangle bounds)
        {
            bounds.Inflate(-3, -3);

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            using (var gp = GraphicsUtils.CreateRoundPath(bounds, 3, 3))
            {
                var backColor = RibbonLayoutManager.ColorTable.TabNormal.ContentNorth;
                var frameColor = RibbonLayoutManager.ColorTable.TabActive.Border;

                // The fill is done before the 1.5-pixel outline, so the outline stays on top.
                using (var bb = new SolidBrush(backColor))
                    e.Graphics.FillPath(bb, gp);

                using (var pb = new Pen(frameColor))
                {
                    pb.Width = 1.5f;
                    e.Graphics.DrawPath(pb, gp);
                }
       
            }
            return bounds;
        }
    }

    public class TipTextPanel : TipPanel
    {
        string m_TipText;
        public TipTextPanel()
            : base()
        {
            // DefaultTipText is virtual and is read inside this constructor, so a subclass
            // override runs before the subclass constructor body.
            m_TipText = DefaultTipText;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Null or empty text draws nothing, leaving only the frame.
            if (!string.IsNullOrEmpty(TipText))
            {
                using (var ssf = new SolidBrush(this.ForeColor))
                    e.Graphics.DrawString(
                        TipText, this.Font, ssf, ClientRectangle, GalroNix.Drawing.StringFormatUtils.MiddleCenter);
            }
        }

        public string TipText
        {
            get
            {
                return m_TipText;
            }
            set
            {
                if (m_TipText == value)
                    return;

                m_TipText = value;
            }

        }

        /// <summary>
        /// This follows the designer's ShouldSerialize naming pattern. It returns true only when
        /// the text differs from the class default.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal bool ShouldSerializeTipText()
        {
            return TipText != DefaultTipText;
        }
        protected virtual string DefaultTipText
        {
            get
            {
                return null;
            }
        }

    }

    public class MoreFeatureTipPanel : TipTextPanel
    {
        protected override string DefaultTipText
        {
            get
            {
                return GalroNix.Windows.Forms.Ribbons.Properties.Resources.MoreFeaturesComing;
            }
        }

        public MoreFeatureTipPanel() : base()
        {}
    }
}
