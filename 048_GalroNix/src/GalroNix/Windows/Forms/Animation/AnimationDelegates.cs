namespace GalroNix.Windows.Forms.Animation
{
    /// <summary>
    /// Raised by an animation timer for each tick, with the number of frames that passed.
    /// </summary>
    public delegate void AnimationFrameHandler(object sender, int frameCount);

    /// <summary>
    /// One animation step over frameCount frames; returning false ends the animation.
    /// </summary>
    public delegate bool AnimateAction(int frameCount);

    public delegate void ItemAnimationFrameHandler<T>(object sender, ItemAnimationEventArgs<T> e);
}
