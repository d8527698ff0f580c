/*
 * Contract for anything that performs an animation step for a frame count.
 */
namespace GalroNix.Windows.Forms.Animation
{
    public interface IAnimator
    {
        bool DoAnimation(int frameCount);
    }
}
