/*
 * A designer glyph behavior that adds a tab to the ribbon whenever a mouse button is released on
 * its glyph, by calling the designer's add-tab verb handler.
 */
using System.Windows.Forms.Design.Behavior;
using System.Windows.Forms;
using System;

namespace GalroNix.Windows.Forms.Ribbons.Design
{
    using GalroNix.Windows.Forms.Ribbons;

    /// <summary>
    /// Ribbon选项卡增减行为。
    /// </summary>
    public class RibbonTabGlyphBehavior : Behavior
    {
        private Ribbon _ribbon;
        private RibbonDesigner _designer;

        /// <summary>
        /// Ribbon选项卡增减行为。
        /// </summary>
        /// <param name="designer">Ribbon设计器实例。</param>
        /// <param name="ribbon">Ribbon实例。</param>
        public RibbonTabGlyphBehavior(RibbonDesigner designer, Ribbon ribbon)
        {
            _designer = designer;
            _ribbon = ribbon;
        }

        public override bool OnMouseUp(Glyph g, MouseButtons button)
        {
            // Any mouse button triggers it; the base handler still runs afterwards, and its result
            // is returned.
            _designer.AddTabVerb(this, EventArgs.Empty);
            return base.OnMouseUp(g, button);
        }
    }
}
