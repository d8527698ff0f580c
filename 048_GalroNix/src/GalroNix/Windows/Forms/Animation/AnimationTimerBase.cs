/*
 * Drives frame-based animation on top of a timer that derived classes supply through Interval,
 * Start, Stop and Enabled. A derived class calls OnIntervalExecute on each tick. That method works
 * out how many frames have passed since the previous tick and passes the count to FrameAnimating
 * subscribers and then to the action set by IAnimatorTrigger.StartAnimation. When the action
 * returns false, it is cleared and the timer stopped.
 */
using System;

namespace GalroNix.Windows.Forms.Animation
{
    public abstract class AnimationTimerBase : IAnimationTimer, IAnimatorTrigger
    {
        public event AnimationFrameHandler FrameAnimating;
        /// <summary>
        /// Количество кадров в секунду.
        /// </summary>
        public int FramePerSecond { get { return 1000 / Interval; } set { Interval = 1000 / value; } }

        public abstract int Interval { get; set; }
        public abstract void Start();
        public abstract void Stop();
        public abstract bool Enabled { get;set; }
        protected DateTime previousTime;
        protected void OnIntervalExecute()
        {
            // Frames are counted from the Milliseconds component of the elapsed time. With
            // Interval 40 and 130 ms elapsed, 130/40 = 3 frames.
            int lostFrameCount = (DateTime.Now - previousTime).Milliseconds / Interval;
            // At least one frame is reported, even when ticks arrive sooner than Interval.
            if (lostFrameCount == 0) lostFrameCount = 1;
            try
            {
                OnFrameAnimating(lostFrameCount);
            }
            finally
            {
                // This runs in finally, so the next frame count is measured from now even if a
                // handler or the action threw.
                previousTime = DateTime.Now;
            }
        }

        protected void OnFrameAnimating(int frameCount)
        {
            if (FrameAnimating != null) FrameAnimating(this, frameCount);
            if (action != null)
            {
                // Returning false ends the animation: the action is dropped before Stop, so a
                // later tick does not call it again.
                if (action(frameCount) == false)
                {
                    action = null;
                    Stop();
                }
            }
        }
        #region IDisposable Members

        public virtual void Dispose()
        {
        }

        #endregion

        #region IAnimatorTrigger Members

        AnimateAction action;
        void IAnimatorTrigger.StartAnimation(AnimateAction action)
        {
            this.action = action;
            Start();
        }

        void IAnimatorTrigger.StopAnimation(AnimateAction action)
        {
            this.action = null;
            Stop();
        }

        #endregion
    }
}
