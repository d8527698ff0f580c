/*
 * Draws and handles the design-time "add group" button beside a ribbon tab's groups.
 * RibbonGroupGlyph works out where the button sits in adorner-window coordinates, paints a
 * translucent rounded box with a centered caption, and shows a hand cursor over it. Releasing a
 * mouse button on it goes through RibbonGroupGlyphBehavior to the tab designer's AddGroup, which
 * creates a new group inside an undoable transaction.
 */
#region Using

using System;
using System.Windows.Forms;
using System.Windows.Forms.Design.Behavior;
using System.Drawing.Drawing2D;
using System.Drawing;

#endregion

namespace GalroNix.Windows.Forms.Ribbons
{
    using GalroNix.Windows.Forms.Ribbons.Properties;
    using GalroNix.Windows.Forms.Ribbons.Design;
    #region RibbonGroupGlyph Class

    public class RibbonGroupGlyph : Glyph
    {
        #region Fields

        private BehaviorService behaviorService;
        private RibbonTab tab;
        private RibbonTabDesigner designer;
        /// <summary>
        /// Fixed 60 by 16 pixel size of the button.
        /// </summary>
        private Size size;
        #endregion

        #region Constructors

        public RibbonGroupGlyph(BehaviorService behaviorService, RibbonTabDesigner designer, RibbonTab tab) : base(new RibbonGroupGlyphBehavior(designer, tab))
        {
            this.behaviorService = behaviorService;
            this.designer = designer;
            this.tab = tab;
            size = new Size(60, 16);
        }

        #endregion

        #region Glyph Members

        public override Rectangle Bounds
        {
            get
            {
                // An inactive tab, or one its owner no longer lists, gets an empty rectangle, so
                // there is nothing to hit or fill.
                if (!tab.Active || !tab.Owner.Tabs.Contains(tab))
                {
                    return Rectangle.Empty;
                }
                else
                {
                    Point p = behaviorService.ControlToAdornerWindow(tab.Owner);

                    // The button starts 5 pixels from the left and 5 below the tab header, and
                    // with groups present it moves 5 pixels past the last group. Example: a last
                    // group with Right 300 and content Right 250 give X = min(305, 255) = 255,
                    // which pins the button near the content edge when groups overflow.
                    Point defaultLocation = new Point(5, tab.TabBounds.Bottom + 5);

                    if (tab.Groups.Count > 0)
                    {
                        RibbonGroup group = tab.Groups[tab.Groups.Count - 1];
                        Rectangle barBounds = group.Bounds;
                        defaultLocation.X = barBounds.Right + 5;
                    }

                    defaultLocation.X = Math.Min(defaultLocation.X, tab.TabContentBounds.Right + 5);

                    return new Rectangle(p.X + defaultLocation.X, p.Y + defaultLocation.Y, size.Width, size.Height);
                }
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
            // The smoothing mode is saved and restored so later painting on the same Graphics is
            // not left anti-aliased.
            var defaultGraphicsSmoothingMode = pe.Graphics.SmoothingMode;

            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
             
            // Alpha 50 keeps the designer surface visible beneath the button; radius 9 rounds its
            // corners.
            using (GraphicsPath path = RibbonProfessionalRenderer.RoundRectangle(Bounds, 9))
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(50, Color.Blue)))
                    pe.Graphics.FillPath(brush, path);

            using (var format = new StringFormat())
            {
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                pe.Graphics.DrawString(Resources.AddGroup, SystemFonts.DefaultFont, Brushes.White, Bounds, format);

                pe.Graphics.SmoothingMode = defaultGraphicsSmoothingMode;
            }
            
        }

        #endregion
    }

    #endregion

    #region RibbonGroupGlyphBehavior Class

    public class RibbonGroupGlyphBehavior : Behavior
    {
        #region Fields

        private RibbonTab tab;
        private RibbonTabDesigner designer;

        #endregion

        #region Constructors

        public RibbonGroupGlyphBehavior(RibbonTabDesigner designer, RibbonTab tab)
        {
            this.designer = designer;
            this.tab = tab;
        }

        #endregion

        #region Behavior Members

        /// <summary>
        /// Any mouse button adds a group, and the base result is still returned.
        /// </summary>
        public override bool OnMouseUp(Glyph g, MouseButtons button)
        {
            designer.AddGroup(this, EventArgs.Empty);

            return base.OnMouseUp(g, button);
        }

        #endregion
    }

    #endregion
}
