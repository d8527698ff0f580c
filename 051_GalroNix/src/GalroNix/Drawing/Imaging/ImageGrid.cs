using System.Drawing;

namespace GalroNix.Drawing.Imaging
{
    /// <summary>
    /// An image cut into a grid of equal cells, such as a strip of button states; each cell is cut
    /// out once, when first asked for.
    /// </summary>
    public class ImageGrid
    {
        private readonly Image image;
        private readonly Size imageCount;
        private readonly Image[,] cells;

        public ImageGrid(Image image, Size imageCount)
        {
            this.image = image;
            this.imageCount = imageCount;
            cells = new Image[imageCount.Width, imageCount.Height];
        }

        public Size ImageCount
        {
            get { return imageCount; }
        }

        /// <summary>
        /// The cell in column x, row y.
        /// </summary>
        public Image this[int x, int y]
        {
            get
            {
                Image cell = cells[x, y];
                if (cell == null)
                {
                    Rectangle bounds = GridUtils.CalculateBounds(new Rectangle(Point.Empty, image.Size), new Point(x, y), imageCount);
                    Bitmap bitmap = new Bitmap(bounds.Width, bounds.Height);
                    using (Graphics g = Graphics.FromImage(bitmap))
                        g.DrawImage(image, new Rectangle(Point.Empty, bounds.Size), bounds, GraphicsUnit.Pixel);
                    cells[x, y] = cell = bitmap;
                }
                return cell;
            }
        }
    }
}
