/*
 * Adds an Animate extension on any object that forwards to the transition animator with a linear
 * transition.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    public static class AnimationExtensions
    {
        public static void Animate(this object target, string strPropertyName, object destinationValue, int time)
        {
            GalroNix.Windows.Animations.Transitions.TransitionExtensions.Animate(target, strPropertyName, destinationValue, time, GalroNix.Windows.Animations.Transitions.TransitionTypes.Linear);
        }
    }
}
