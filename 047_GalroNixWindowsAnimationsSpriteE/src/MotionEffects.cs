using System;
using System.Drawing;

namespace GalroNix.Windows.Animations.SpriteEngines
{
    /// <summary>
    /// Moves the sprite center in a straight line from one pointer to another (from where it is
    /// when no start is given).
    /// </summary>
    public class Move : Effect
    {
        private readonly Pointer from;
        private readonly Pointer to;
        private Point start, end;

        public Move(Pointer to)
            : this(null, to)
        {
        }

        public Move(Pointer from, Pointer to)
        {
            this.from = from;
            this.to = to;
        }

        public override void Start()
        {
            base.Start();
            Point center = SpriteCenter;
            start = from == null ? center : from.GetCenter(Sprite, Screen, center);
            end = to.GetCenter(Sprite, Screen, center);
            MoveSpriteCenterTo(start);
        }

        public override bool Tick(long currentTick)
        {
            float progress = GetProgress(currentTick);
            float eased = Ease(progress);
            MoveSpriteCenterTo(new Point(start.X + (int)Math.Round((end.X - start.X) * eased), start.Y + (int)Math.Round((end.Y - start.Y) * eased)));
            return progress < 1;
        }

        protected virtual float Ease(float progress)
        {
            return progress;
        }
    }

    /// <summary>
    /// Moves towards the pointer, slowing down as it arrives.
    /// </summary>
    public class Reach : Move
    {
        public Reach(Pointer to)
            : base(to)
        {
        }

        protected override float Ease(float progress)
        {
            return 1 - (1 - progress) * (1 - progress);
        }
    }

    /// <summary>
    /// Grows or shrinks the sprite bounds into the area.
    /// </summary>
    public class ExpandTowards : Effect
    {
        private readonly Area from;
        private readonly Area to;
        private Rectangle start;

        public ExpandTowards(Area to)
            : this(null, to)
        {
        }

        public ExpandTowards(Area from, Area to)
        {
            this.from = from;
            this.to = to;
        }

        public override void Start()
        {
            base.Start();
            start = from == null ? Sprite.Bounds : from.Bounds;
            Sprite.Bounds = start;
        }

        public override bool Tick(long currentTick)
        {
            float p = GetProgress(currentTick);
            Rectangle end = to.Bounds;
            Sprite.Bounds = Rectangle.FromLTRB(
                start.Left + (int)((end.Left - start.Left) * p), start.Top + (int)((end.Top - start.Top) * p),
                start.Right + (int)((end.Right - start.Right) * p), start.Bottom + (int)((end.Bottom - start.Bottom) * p));
            return p < 1;
        }
    }

    public enum WalkDirection
    {
        Right,
        Left,
        Down,
        Up
    }

    /// <summary>
    /// Walks the sprite inside the area a step each tick, turning back at the edges; with a
    /// target it stops on reaching it, otherwise it walks for the duration.
    /// </summary>
    public class Walk : Effect
    {
        private readonly Area area;
        private readonly Pointer target;
        private WalkDirection direction;

        public int Step { get; set; } = 4;

        public Walk(Area area)
            : this(area, null, WalkDirection.Right)
        {
        }

        public Walk(Area area, Pointer start, WalkDirection direction, Pointer target = null)
        {
            this.area = area;
            this.direction = direction;
            this.target = target;
            StartPointer = start;
        }

        public Pointer StartPointer { get; private set; }

        public override void Start()
        {
            base.Start();
            if (StartPointer != null)
                MoveSpriteCenterTo(StartPointer.GetCenter(Sprite, Screen, SpriteCenter));
        }

        public override bool Tick(long currentTick)
        {
            float progress = GetProgress(currentTick);
            Point center = SpriteCenter;
            if (target != null)
            {
                Point goal = target.GetCenter(Sprite, Screen, center);
                int dx = Math.Sign(goal.X - center.X) * Math.Min(Step, Math.Abs(goal.X - center.X));
                int dy = Math.Sign(goal.Y - center.Y) * Math.Min(Step, Math.Abs(goal.Y - center.Y));
                MoveSpriteCenterTo(new Point(center.X + dx, center.Y + dy));
                return dx != 0 || dy != 0;
            }
            Rectangle bounds = area.Bounds;
            switch (direction)
            {
                case WalkDirection.Right:
                    if (center.X + Step > bounds.Right) direction = WalkDirection.Left; else center.X += Step;
                    break;
                case WalkDirection.Left:
                    if (center.X - Step < bounds.Left) direction = WalkDirection.Right; else center.X -= Step;
                    break;
                case WalkDirection.Down:
                    if (center.Y + Step > bounds.Bottom) direction = WalkDirection.Up; else center.Y += Step;
                    break;
                case WalkDirection.Up:
                    if (center.Y - Step < bounds.Top) direction = WalkDirection.Down; else center.Y -= Step;
                    break;
            }
            MoveSpriteCenterTo(center);
            return progress < 1;
        }
    }

    /// <summary>
    /// Moves the sprite along X by a signed number of pixels each tick, e.g. "-3".
    /// </summary>
    public class Strafe : Effect
    {
        private readonly int speed;

        public Strafe(string speedAndDirection)
        {
            speed = int.Parse(speedAndDirection.Trim(), System.Globalization.CultureInfo.InvariantCulture);
        }

        public override bool Tick(long currentTick)
        {
            float progress = GetProgress(currentTick);
            Sprite.Left += speed;
            return progress < 1;
        }
    }

    /// <summary>
    /// The shape of a wave: how many periods it makes along X and along Y over the effect.
    /// </summary>
    public class Wavelength
    {
        public Wavelength(int periodsX, int periodsY)
        {
            PeriodsX = periodsX;
            PeriodsY = periodsY;
        }

        public int PeriodsX { get; private set; }

        public int PeriodsY { get; private set; }
    }

    /// <summary>
    /// A wavelength scaled by a factor, that can turn back when the sprite meets the screen edge.
    /// </summary>
    public class Cuve : Wavelength
    {
        public Cuve(int factor, int axisX, int axisY, int onCollision)
            : base(factor * axisX, factor * axisY)
        {
            ReverseOnCollision = onCollision != 0;
        }

        public bool ReverseOnCollision { get; private set; }
    }

    /// <summary>
    /// Swings the sprite around where it started: a sine along X and a cosine along Y.
    /// </summary>
    public class Wave : Effect
    {
        private readonly int amplitude;
        private readonly Wavelength wavelength;
        private Point origin;

        public Wave(int amplitude, Wavelength wavelength)
        {
            this.amplitude = amplitude;
            this.wavelength = wavelength;
        }

        public override void Start()
        {
            base.Start();
            origin = SpriteCenter;
        }

        public override bool Tick(long currentTick)
        {
            float progress = GetProgress(currentTick);
            double angle = 2 * Math.PI * progress;
            int dx = (int)Math.Round(amplitude * Math.Sin(angle * wavelength.PeriodsX));
            int dy = (int)Math.Round(amplitude * (1 - Math.Cos(angle * wavelength.PeriodsY)));
            var cuve = wavelength as Cuve;
            if (cuve != null && cuve.ReverseOnCollision && !Screen.Contains(new Point(origin.X + dx, origin.Y + dy)))
            {
                dx = -dx;
                dy = -dy;
            }
            MoveSpriteCenterTo(new Point(origin.X + dx, origin.Y + dy));
            return progress < 1;
        }
    }
}
