/*
 * Moves the named property of the given component toward the given value, using a linear
 * transition built with 250.
 */
using GalroNix.Windows.Animations;
using GalroNix.Windows.Animations.Transitions;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonAnimationManager: GalroNix.Framework.DefaultObject<RibbonAnimationManager>
    {
        public void Run(object component, string name, object value)
        {
            Transition.Run(component, name, value, new TransitionType_Linear(250));
        }
    }
}
