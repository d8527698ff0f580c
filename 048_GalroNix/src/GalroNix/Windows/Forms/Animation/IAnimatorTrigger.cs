/*
 * Contract to start and stop AnimateAction items, also exposing a read-only Interval.
 */
namespace GalroNix.Windows.Forms.Animation
{
    public interface IAnimatorTrigger
    {
        void StartAnimation(AnimateAction item);

        void StopAnimation(AnimateAction item);

        int Interval { get; }
    }
}
