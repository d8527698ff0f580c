/*
 * Turns a mouse release on the tab strip access glyph into a new RibbonButton in the ribbon's tab
 * strip access toolbar, created through the ribbon designer's CreateItem.
 */
#region Using

using System.Windows.Forms;
using System.Windows.Forms.Design.Behavior;

#endregion

namespace GalroNix.Windows.Forms.Ribbons
{
    #region RibbonTabStripAccessGlyphBehavior Class

    public class RibbonTabStripAccessGlyphBehavior : Behavior
    {
        #region Fields

        private Ribbon ribbon;
        private RibbonDesigner designer;

        #endregion

        #region Constructors

        public RibbonTabStripAccessGlyphBehavior(RibbonDesigner designer, Ribbon ribbon)
        {
            this.designer = designer;
            this.ribbon = ribbon;
        }

        #endregion

        #region Behavior Members

        /// <summary>
        /// Any mouse button adds a button, and the base result is returned afterwards.
        /// </summary>
        public override bool OnMouseUp(Glyph g, MouseButtons button)
        {
            designer.CreateItem(ribbon, ribbon.TabStripAccessToolbar.Items, typeof(RibbonButton));

            return base.OnMouseUp(g, button);
        }

        #endregion
    }

    #endregion
}
