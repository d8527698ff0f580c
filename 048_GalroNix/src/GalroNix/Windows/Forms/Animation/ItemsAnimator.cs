using System;
using System.Collections.Generic;

namespace GalroNix.Windows.Forms.Animation
{
    public class ItemAnimationEventArgs<T> : EventArgs
    {
        public ItemAnimationEventArgs(T item, int frameCount)
        {
            this.Item = item;
            this.FrameCount = frameCount;
        }

        public T Item { get; private set; }

        public int FrameCount { get; private set; }
    }

    /// <summary>
    /// Drives many items from one timer: while any item is added, each tick raises ItemAnimating
    /// once per item.
    /// </summary>
    public class ItemsAnimator<T>
    {
        readonly List<T> items = new List<T>();
        readonly IAnimationTimer timer = new AnimationLoopTimer();

        public ItemsAnimator()
        {
            timer.Interval = 50;
            timer.FrameAnimating += new AnimationFrameHandler(timer_FrameAnimating);
        }

        public IAnimationTimer Timer
        {
            get { return timer; }
        }

        public event ItemAnimationFrameHandler<T> ItemAnimating;

        public void AddItemAnimation(T item)
        {
            if (items.Contains(item))
                return;

            items.Add(item);
            timer.Start();
        }

        public void RemoveItemAnimation(T item)
        {
            items.Remove(item);

            if (items.Count == 0)
                timer.Stop();
        }

        void timer_FrameAnimating(object sender, int frameCount)
        {
            // A copy, because handlers remove finished items while the list is walked.
            foreach (T item in items.ToArray())
            {
                if (ItemAnimating != null)
                    ItemAnimating(this, new ItemAnimationEventArgs<T>(item, frameCount));
            }
        }
    }
}
