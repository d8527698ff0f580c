using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Animations.SpriteEngines
{
    /// <summary>
    /// The nine anchor points of a rectangle.
    /// </summary>
    public enum Corner
    {
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }

    /// <summary>
    /// Where the sprite center is to go. The base pointer is an offset from the sprite center at
    /// the time the effect starts.
    /// </summary>
    public class Pointer
    {
        private readonly Point offset;

        protected Pointer()
        {
        }

        public Pointer(Point offset)
        {
            this.offset = offset;
        }

        public virtual Point GetCenter(Form sprite, Rectangle screen, Point startCenter)
        {
            return new Point(startCenter.X + offset.X, startCenter.Y + offset.Y);
        }

        /// <summary>
        /// The point of the rectangle at the corner.
        /// </summary>
        public static Point GetPoint(Rectangle bounds, Corner corner)
        {
            int column = (int)corner % 3, row = (int)corner / 3;
            return new Point(bounds.Left + bounds.Width * column / 2, bounds.Top + bounds.Height * row / 2);
        }

        /// <summary>
        /// The center that puts the sprite's corner on the point.
        /// </summary>
        protected static Point CenterForCorner(Form sprite, Corner spriteCorner, Point point)
        {
            Point corner = GetPoint(new Rectangle(0, 0, sprite.Width, sprite.Height), spriteCorner);
            return new Point(point.X - corner.X + sprite.Width / 2, point.Y - corner.Y + sprite.Height / 2);
        }
    }

    /// <summary>
    /// Puts a corner of the sprite on a point of the screen.
    /// </summary>
    public class ScreenPointer : Pointer
    {
        private readonly Corner spriteCorner;
        private readonly Func<Rectangle, Point> screenPoint;

        public ScreenPointer(Corner spriteCorner, Func<Rectangle, Point> screenPoint)
        {
            this.spriteCorner = spriteCorner;
            this.screenPoint = screenPoint;
        }

        public override Point GetCenter(Form sprite, Rectangle screen, Point startCenter)
        {
            return CenterForCorner(sprite, spriteCorner, screenPoint(screen));
        }
    }

    /// <summary>
    /// The point of an area at a corner, for the sprite center.
    /// </summary>
    public class AreaCorner : Pointer
    {
        public AreaCorner(Area area, Corner corner)
        {
            Area = area;
            Corner = corner;
        }

        public Area Area { get; private set; }

        public Corner Corner { get; private set; }

        public override Point GetCenter(Form sprite, Rectangle screen, Point startCenter)
        {
            return GetPoint(Area.Bounds, Corner);
        }
    }

    /// <summary>
    /// Keeps the sprite center within distance pixels of the reference column of the screen.
    /// </summary>
    public class ReferencePointer : Pointer
    {
        private readonly int reference;
        private readonly int distance;

        public ReferencePointer(int reference, int distance)
        {
            this.reference = reference;
            this.distance = distance;
        }

        public override Point GetCenter(Form sprite, Rectangle screen, Point startCenter)
        {
            int x = Math.Max(reference - distance, Math.Min(reference + distance, startCenter.X));
            return new Point(x, startCenter.Y);
        }
    }

    public static class Pointers
    {
        /// <summary>
        /// The sprite in the corner of the screen.
        /// </summary>
        public static Pointer ToCorner(Corner corner)
        {
            return ToCorner(corner, Point.Empty);
        }

        public static Pointer ToCorner(Corner corner, Point offset)
        {
            return new ScreenPointer(corner, screen =>
            {
                Point point = Pointer.GetPoint(screen, corner);
                return new Point(point.X + offset.X, point.Y + offset.Y);
            });
        }

        /// <summary>
        /// The sprite's corner on the screen's corner.
        /// </summary>
        public static Pointer ToCorner(Corner spriteCorner, Corner screenCorner)
        {
            return new ScreenPointer(spriteCorner, screen => Pointer.GetPoint(screen, screenCorner));
        }

        /// <summary>
        /// The sprite's corner at a proportion (0-1) of the screen's width and height.
        /// </summary>
        public static Pointer ToProportion(Corner spriteCorner, float proportionX, float proportionY)
        {
            return new ScreenPointer(spriteCorner, screen => new Point(
                screen.Left + (int)(screen.Width * proportionX), screen.Top + (int)(screen.Height * proportionY)));
        }

        public static Pointer ToReference(int reference, int distance)
        {
            return new ReferencePointer(reference, distance);
        }
    }

    /// <summary>
    /// A rectangle of the screen.
    /// </summary>
    public class Area
    {
        public Area(Rectangle bounds)
        {
            Bounds = bounds;
        }

        public Rectangle Bounds { get; private set; }
    }
}
