using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Animations.SpriteEngines
{
    /// <summary>
    /// One effect of a sprite animation. The sprite is a window; the engine calls Start, then Tick
    /// with the current time in milliseconds for as long as Tick returns true, then Stop.
    /// </summary>
    public abstract class Effect
    {
        private long startTick = -1;

        /// <summary>
        /// The window the effect animates.
        /// </summary>
        public Form Sprite { get; set; }

        /// <summary>
        /// How long the effect runs, in milliseconds.
        /// </summary>
        public int Duration { get; set; } = 1000;

        public virtual void Start()
        {
            startTick = -1;
        }

        /// <summary>
        /// Returns true while the effect still runs.
        /// </summary>
        public abstract bool Tick(long currentTick);

        public virtual void Stop()
        {
        }

        /// <summary>
        /// How far the effect has got, 0 to 1; the first tick after Start counts as 0.
        /// </summary>
        protected float GetProgress(long currentTick)
        {
            if (startTick < 0)
                startTick = currentTick;
            if (Duration <= 0)
                return 1;
            return Math.Min(1f, (currentTick - startTick) / (float)Duration);
        }

        protected Point SpriteCenter
        {
            get { return new Point(Sprite.Left + Sprite.Width / 2, Sprite.Top + Sprite.Height / 2); }
        }

        protected void MoveSpriteCenterTo(Point center)
        {
            Sprite.Location = new Point(center.X - Sprite.Width / 2, center.Y - Sprite.Height / 2);
        }

        protected Rectangle Screen
        {
            get { return System.Windows.Forms.Screen.FromControl(Sprite).WorkingArea; }
        }
    }
}
