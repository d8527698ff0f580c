/*
 * A designer glyph behavior with no overrides, so every event uses the base Behavior handling.
 */
using System.Windows.Forms;


namespace GalroNix.Windows.Forms.Ribbons.Design
{
    using System.Windows.Forms.Design.Behavior;

    public class RibbonApplicationMenuAdornerGlyphBehavior : Behavior
    {
        public RibbonApplicationMenuAdornerGlyphBehavior()
        {

        }
    }
}
