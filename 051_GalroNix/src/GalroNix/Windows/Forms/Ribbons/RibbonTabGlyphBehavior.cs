/*
 * Turns a mouse release on a ribbon tab glyph into a call to the ribbon designer's AddTabVerb, as
 * if the add-tab verb were chosen.
 */
#region Using

using System;
using System.Windows.Forms;
using System.Windows.Forms.Design.Behavior;

#endregion

namespace GalroNix.Windows.Forms.Ribbons
{
    #region RibbonTabGlyphBehavior Class

    public class RibbonTabGlyphBehavior : Behavior
    {
        #region Fields

        private Ribbon ribbon;
        private RibbonDesigner designer;

        #endregion

        #region Constructors

        public RibbonTabGlyphBehavior(RibbonDesigner designer, Ribbon ribbon)
        {
            this.designer = designer;
            this.ribbon = ribbon;
        }

        #endregion

        #region Behavior Members

        /// <summary>
        /// Every mouse button triggers it; the base result is returned.
        /// </summary>
        public override bool OnMouseUp(Glyph g, MouseButtons button)
        {
            designer.AddTabVerb(this, EventArgs.Empty);

            return base.OnMouseUp(g, button);
        }

        #endregion
    }

    #endregion
}
