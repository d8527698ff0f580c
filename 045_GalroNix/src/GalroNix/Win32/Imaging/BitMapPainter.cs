/*
 * Captures a rectangle of the screen into a new Bitmap by copying pixels with GDI's BitBlt from a
 * screen device context into the bitmap's own device context.
 */
namespace GalroNix.Win32.Imaging
{

    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;

    public static class BitMapPainter
    {
        public unsafe static Bitmap ScreenShot(Rectangle rect)
        {
            var h = WIN32.CreateDC("SCREEN", null, null, IntPtr.Zero);
            Graphics g1 = Graphics.FromHdc(h);
            // The bitmap matches the rectangle's size, and the copy starts at the rectangle's X
            // and Y on the screen and lands at 0,0 in the bitmap.
            Bitmap closeImage = new Bitmap(rect.Width, rect.Height, g1);
            Graphics g2 = Graphics.FromImage(closeImage);
            h = g1.GetHdc();
            IntPtr destDC = g2.GetHdc();
            WIN32.BitBlt(destDC, 0, 0, rect.Width, rect.Height, h, rect.X, rect.Y, WIN32.SRCPAINT);
            // Both device contexts are released before the bitmap is returned, because GDI+ cannot
            // use these Graphics objects while their HDCs are held.
            g1.ReleaseHdc(h);
            g2.ReleaseHdc(destDC);

            return closeImage;
        }

        internal class WIN32
        {
            public const int SRCCOPY = 13369376;
            public const int SOURCE_COPY = 13369376;
            public const int SRCAND = 8913094;
            public const int SRCPAINT = 15597702;

            [DllImport("gdi32.dll", EntryPoint = "BitBlt")]
            public static extern bool BitBlt(IntPtr hdcDest, int xDest, int yDest, int wDest, int hDest, IntPtr hdcSource, int xSrc, int ySrc, int RasterOp);
            [DllImport("gdi32.dll", EntryPoint = "CreateDC")]
            public static extern IntPtr CreateDC(string lpszDriver, string lpszDevice, string lpszOutput, IntPtr lpInitData);

            private WIN32()
            {
            }

            [StructLayout(LayoutKind.Sequential, Pack = 1)]
            public struct BLENDFUNCTION
            {
                public byte BlendOp;
                public byte BlendFlags;
                public byte SourceConstantAlpha;
                public byte AlphaFormat;
            }
        }
    }
}
