using System;

namespace GalroNix.Windows.Animations.SpriteEngines
{
    /// <summary>
    /// Fades the sprite's opacity from one value to another over the duration.
    /// </summary>
    public class FadeTo : Effect
    {
        private readonly float from;
        private readonly float to;

        public FadeTo(float from, float to)
        {
            this.from = from;
            this.to = to;
        }

        public override void Start()
        {
            base.Start();
            Sprite.Opacity = from;
        }

        public override bool Tick(long currentTick)
        {
            float progress = GetProgress(currentTick);
            Sprite.Opacity = from + (to - from) * progress;
            return progress < 1;
        }
    }

    /// <summary>
    /// Fades the sprite's opacity from one value to the other and back over the duration.
    /// </summary>
    public class Opacity : Effect
    {
        private readonly float from;
        private readonly float to;

        public Opacity(float from, float to)
        {
            this.from = from;
            this.to = to;
        }

        public override bool Tick(long currentTick)
        {
            float progress = GetProgress(currentTick);
            float swing = 1 - Math.Abs(2 * progress - 1);
            Sprite.Opacity = from + (to - from) * swing;
            return progress < 1;
        }
    }

    /// <summary>
    /// Moves the opacity a share (easing, 0-1) of the way to the target each tick, until it is
    /// there.
    /// </summary>
    public class EazedFade : Effect
    {
        private readonly float to;
        private readonly float easing;

        public EazedFade(float to, float easing)
        {
            this.to = to;
            this.easing = easing;
        }

        public override bool Tick(long currentTick)
        {
            double opacity = Sprite.Opacity;
            double next = opacity + (to - opacity) * easing;
            if (Math.Abs(to - next) < 0.01)
            {
                Sprite.Opacity = to;
                return false;
            }
            Sprite.Opacity = next;
            return true;
        }
    }
}
