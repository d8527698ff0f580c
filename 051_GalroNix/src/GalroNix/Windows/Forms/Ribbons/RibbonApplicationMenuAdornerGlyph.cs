/*
 * Supplies design-time hit testing over a ribbon's application menu button. Bounds maps the ribbon
 * into adorner-window coordinates through the behavior service and offsets by the menu's position,
 * giving a square whose side is the menu height. GetHitTest shows a hand cursor inside it, and
 * Paint draws nothing, so the glyph is invisible.
 */
#region Using

using System;
using System.Windows.Forms;
using System.Windows.Forms.Design.Behavior;
using System.Drawing;

#endregion

namespace GalroNix.Windows.Forms.Ribbons
{
    #region RibbonApplicationMenuAdornerGlyph Class

    public class RibbonApplicationMenuAdornerGlyph : Glyph
    {
        #region Fields

        private bool menuVisible;
        private BehaviorService behaviorService;
        private Ribbon ribbon;
        private RibbonDesigner designer;

        #endregion

        #region Constructors

        public RibbonApplicationMenuAdornerGlyph(BehaviorService behaviorService, RibbonDesigner designer, Ribbon ribbon)
            : base(new RibbonApplicationMenuAdornerGlyphBehavior())
        {
            this.behaviorService = behaviorService;
            this.designer = designer;
            this.ribbon = ribbon;
        }

        #endregion

        #region Properties

        public bool MenuVisible
        {
            get { return menuVisible; }
            set { menuVisible = value; }
        }

        #endregion

        #region Glyph Members

        public override Rectangle Bounds
        {
            get
            {
                // Recomputed on every read, so the square follows the ribbon. Example: ribbon at
                // adorner point (10, 20) and menu at (4, 2) with height 30 give the rectangle (14,
                // 22, 30, 30).
                Point p = behaviorService.ControlToAdornerWindow(ribbon);
                return new Rectangle(p.X + ribbon.ApplicationMenu.Bounds.Left,
                    p.Y + ribbon.ApplicationMenu.Bounds.Top, ribbon.ApplicationMenu.Bounds.Height, ribbon.ApplicationMenu.Bounds.Height);
            }
        }

        public override Cursor GetHitTest(Point p)
        {
            if (Bounds.Contains(p))
            {
                return Cursors.Hand;
            }
            return null;
        }

        public override void Paint(PaintEventArgs pe)
        {
        }

        #endregion
    }

    #endregion
}
