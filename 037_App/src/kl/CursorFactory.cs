using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace kl
{
    /// <summary>
    /// Builds tool cursors: a cross whose centre is the hot spot, with the tool's image beside it.
    /// </summary>
    internal static class CursorFactory
    {
        private const int Size = 32;
        private const int HotSpot = 7;

        public static Cursor CreatePlusCursor(Bitmap toolImage, ContentAlignment imageAlignment)
        {
            using (Bitmap bitmap = new Bitmap(Size, Size))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.DrawLine(Pens.White, HotSpot, 0, HotSpot, 2 * HotSpot);
                    g.DrawLine(Pens.White, 0, HotSpot, 2 * HotSpot, HotSpot);
                    g.DrawLine(Pens.Black, HotSpot + 1, 0, HotSpot + 1, 2 * HotSpot);
                    g.DrawLine(Pens.Black, 0, HotSpot + 1, 2 * HotSpot, HotSpot + 1);
                    if (toolImage != null)
                    {
                        int half = Size / 2;
                        int x = imageAlignment == ContentAlignment.BottomLeft || imageAlignment == ContentAlignment.TopLeft ? HotSpot : half;
                        g.DrawImage(toolImage, new Rectangle(x, half, half, half));
                    }
                }
                return new Cursor(new MemoryStream(ToCursorFile(bitmap)));
            }
        }

        /// <summary>
        /// The bitmap as a .cur file: one 32-bit image with its transparency mask.
        /// </summary>
        private static byte[] ToCursorFile(Bitmap bitmap)
        {
            int andStride = ((Size + 31) / 32) * 4;
            int imageSize = 40 + Size * Size * 4 + andStride * Size;
            using (MemoryStream stream = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(stream))
            {
                writer.Write((short)0);
                writer.Write((short)2);
                writer.Write((short)1);
                writer.Write((byte)Size);
                writer.Write((byte)Size);
                writer.Write((short)0);
                writer.Write((short)HotSpot);
                writer.Write((short)HotSpot);
                writer.Write(imageSize);
                writer.Write(22);
                writer.Write(40);
                writer.Write(Size);
                writer.Write(Size * 2);
                writer.Write((short)1);
                writer.Write((short)32);
                writer.Write(0);
                writer.Write(imageSize - 40);
                writer.Write(0L);
                writer.Write(0L);
                for (int y = Size - 1; y >= 0; --y)
                {
                    for (int x = 0; x < Size; ++x)
                    {
                        writer.Write(bitmap.GetPixel(x, y).ToArgb());
                    }
                }
                for (int y = Size - 1; y >= 0; --y)
                {
                    byte[] row = new byte[andStride];
                    for (int x = 0; x < Size; ++x)
                    {
                        if (bitmap.GetPixel(x, y).A == 0)
                        {
                            row[x / 8] |= (byte)(0x80 >> (x % 8));
                        }
                    }
                    writer.Write(row);
                }
                return stream.ToArray();
            }
        }
    }
}
