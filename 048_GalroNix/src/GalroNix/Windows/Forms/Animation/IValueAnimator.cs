/*
 * Animator that also exposes its current Value and raises AnimationStarted and ValueChanged
 * events.
 */
using System;

namespace GalroNix.Windows.Forms.Animation
{
    public interface IValueAnimator : IAnimator
    {
        event EventHandler AnimationStarted;

        event EventHandler ValueChanged;

        object Value { get; }
    }
}
