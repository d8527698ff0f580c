using System;
using System.Drawing;

namespace GalroNix.Drawing
{
    /// <summary>
    /// An image that may be animated (an animated GIF): while it should animate, every frame change
    /// calls OnFrameChanged.
    /// </summary>
    public abstract class ImageElementBase
    {
        private Image image;
        private bool animating;

        public Image Image
        {
            get { return image; }
            set
            {
                if (image == value)
                    return;
                StopAnimate();
                image = value;
                UpdateAnimate();
            }
        }

        /// <summary>
        /// Whether the image has frames to show.
        /// </summary>
        public virtual bool ShouldAnimate
        {
            get { return image != null && ImageAnimator.CanAnimate(image); }
        }

        /// <summary>
        /// Starts or stops the animation to match ShouldAnimate.
        /// </summary>
        public void UpdateAnimate()
        {
            if (ShouldAnimate)
                StartAnimate();
            else
                StopAnimate();
        }

        protected void StartAnimate()
        {
            if (animating)
                return;
            animating = true;
            ImageAnimator.Animate(image, new EventHandler(OnFrameChanged));
        }

        protected void StopAnimate()
        {
            if (!animating)
                return;
            animating = false;
            ImageAnimator.StopAnimate(image, new EventHandler(OnFrameChanged));
        }

        /// <summary>
        /// Moves to the current frame before the image is drawn.
        /// </summary>
        public void UpdateFrames()
        {
            if (animating)
                ImageAnimator.UpdateFrames(image);
        }

        protected abstract void OnFrameChanged(object o, EventArgs e);
    }
}
