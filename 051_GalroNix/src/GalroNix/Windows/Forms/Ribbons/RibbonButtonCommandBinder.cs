/*
 * Registered for RibbonButton, this binder extends the RibbonItem binder: after the base handling,
 * a bound shortcut is also copied onto the button's own Shortcut property.
 */
using GalroNix.Windows.Input;
using System.Windows.Forms;
namespace GalroNix.Windows.Forms.Ribbons
{
    [CommandBinderSupport( typeof( RibbonButton ))]
    public class RibbonButtonCommandBinder : RibbonItemCommandBinder
    {
        public override void SetShortcut( RibbonItem extendee, Keys shortcut )
        {
            base.SetShortcut( extendee, shortcut );
            ((RibbonButton)extendee).Shortcut = shortcut;
        }
    }
}
