/*
 * Design-time behavior for a tab's glyph: releasing a mouse button on the glyph asks the
 * RibbonTabDesigner to add a group to its tab, then defers to the base behavior.
 */
using System;

using System.Drawing.Design;


using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;


namespace GalroNix.Windows.Forms.Ribbons.Design
{
    public class RibbonGroupGlyphBehavior : Behavior
    {
        private RibbonTab _tab;
        private RibbonTabDesigner _designer;
        public RibbonGroupGlyphBehavior(RibbonTabDesigner designer, RibbonTab tab)
        {
            _designer = designer;
            _tab=tab;
        }
        public override bool OnMouseUp(Glyph g, MouseButtons button)
        {
            // Runs for any mouse button, not just the left one.
            _designer.AddGroup(this, EventArgs.Empty);
            return base.OnMouseUp(g, button);
        }
    }
}
