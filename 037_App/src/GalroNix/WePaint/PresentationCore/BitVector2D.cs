namespace GalroNix.WePaint.PresentationCore
{
    /// <summary>
    /// A grid of bits, one per pixel.
    /// </summary>
    public interface IBitVector2D
    {
        int Width { get; }

        int Height { get; }

        bool this[int x, int y] { get; set; }

        void Clear(bool value);
    }

    /// <summary>
    /// Keeps the bits in a surface: a set bit is an opaque white pixel, a clear one transparent.
    /// </summary>
    public class BitVector2DSurfaceAdapter : IBitVector2D
    {
        private static readonly ColorBgra SetColor = ColorBgra.FromBgra(255, 255, 255, 255);
        private readonly Surface surface;

        public BitVector2DSurfaceAdapter(Surface surface)
        {
            this.surface = surface;
        }

        public int Width
        {
            get { return this.surface.Width; }
        }

        public int Height
        {
            get { return this.surface.Height; }
        }

        public bool this[int x, int y]
        {
            get { return this.surface[x, y].A != 0; }
            set { this.surface[x, y] = value ? SetColor : ColorBgra.Empty; }
        }

        public void Clear(bool value)
        {
            this.surface.Clear(value ? SetColor : ColorBgra.Empty);
        }
    }
}
