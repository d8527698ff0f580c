using System;
using System.Drawing;

namespace GalroNix.Drawing
{
    /// <summary>
    /// Starts and stops the frame animation of animated images (GIFs); other images are left alone.
    /// </summary>
    public static class ImageAnimatorManager
    {
        public static void Animate(Image image, EventHandler onFrameChanged)
        {
            if (image != null && ImageAnimator.CanAnimate(image))
                ImageAnimator.Animate(image, onFrameChanged);
        }

        public static void StopAnimate(Image image, EventHandler onFrameChanged)
        {
            if (image != null && ImageAnimator.CanAnimate(image))
                ImageAnimator.StopAnimate(image, onFrameChanged);
        }
    }
}
