/*
 * Empty behavior for the application menu glyph; every mouse event gets Behavior's base handling.
 */
#region Using

using System.Windows.Forms;
using System.Windows.Forms.Design.Behavior;
using GalroNix.Windows.Forms.Ribbons;

#endregion

namespace GalroNix.Windows.Forms.Ribbons
{
    #region RibbonApplicationMenuAdornerGlyphBehavior Class

    public class RibbonApplicationMenuAdornerGlyphBehavior : Behavior
    {
    }

    #endregion

}
