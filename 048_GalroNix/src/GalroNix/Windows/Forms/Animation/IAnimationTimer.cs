/*
 * Timer contract exposing a FrameAnimating event, a pace given as FramePerSecond or Interval, and
 * Start, Stop and Dispose to control it.
 */
namespace GalroNix.Windows.Forms.Animation
{
    public interface IAnimationTimer
    {
        event AnimationFrameHandler FrameAnimating;

        bool Enabled { get; set; }
        int FramePerSecond { get; set; }
        int Interval { get; set; }

        /// <summary>
        /// 开始动画.
        /// </summary>
        void Start();

        /// <summary>
        /// 停止动画.
        /// </summary>
        void Stop();

        void Dispose();
    }
}
