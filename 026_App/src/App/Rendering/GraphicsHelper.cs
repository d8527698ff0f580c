/*
 * Static drawing helpers for WinForms painting: a three-point check mark, a radial-gradient
 * ellipse, and a background-image painter that follows the usual control background layouts. The
 * two shorter DrawBackgroundImage overloads fill in a zero scroll offset and left-to-right layout
 * and forward to the full one. The full overload either tiles with a texture brush, or asks
 * CalculateBackgroundImageRectangle for a destination rectangle, paints the back colour and then
 * draws the image whole or clipped to the client area. The class has no fields, so nothing is kept
 * between calls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using App.Strings;

namespace App.Rendering
{
    /// <summary>
    /// Extra Methods for the Graphics Object
    /// </summary>
    public sealed class GraphicsHelper
    {
        /// <summary>
        /// Draws a check mark inside the rectangle.
        /// </summary>
        public static void DrawCheckMark(Graphics e, System.Drawing.Rectangle rectangle, Color checkColor)
        {
            // The three points of a two-segment tick, scaled to the rectangle. For an 18 x 18
            // rectangle at the origin they are (4, 7.2), (7.2, 12) and (13.5, 4): down to the
            // lower middle, then up to the upper right.
            PointF[] points = new PointF[3];
            points[0] = new PointF(rectangle.X + rectangle.Width / 4.5f, rectangle.Y + rectangle.Height / 2.5f);
            points[1] = new PointF(rectangle.X + rectangle.Width / 2.5f, rectangle.Bottom - rectangle.Height / 3f);
            points[2] = new PointF(rectangle.Right - rectangle.Width / 4f, rectangle.Y + rectangle.Height / 4.5f);

            // Pen width stays at 2 whatever the rectangle size; the using block releases the GDI+
            // pen even if DrawLines throws.
            using (Pen checkPen = new Pen(checkColor, 2))
            {
                e.DrawLines(checkPen, points);
            }
        }

        /// <summary>
        /// Uses white as the gradient colour; fcolor and tcolor are alpha values, not colours.
        /// </summary>
        public static void FillEllipse(Graphics e, RectangleF rectF, int fcolor, int tcolor)
        {
            FillEllipse(e, rectF, Color.White, fcolor, tcolor);
        }

        /// <summary>
        /// Fills the ellipse inscribed in rectF with one colour whose opacity runs from fcolor at
        /// the centre to tcolor at the rim. Color.FromArgb throws ArgumentException for an alpha
        /// outside 0 to 255.
        /// </summary>
        public static void FillEllipse(Graphics e, RectangleF rectF, Color color, int fcolor, int tcolor)
        {
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddEllipse(rectF);

                using (PathGradientBrush brush = new PathGradientBrush(path))
                {
                    brush.CenterColor = Color.FromArgb(fcolor, color);
                    // A single surround colour applies to every boundary point of the path.
                    brush.SurroundColors = new Color[] { Color.FromArgb(tcolor, color) };
                    // Centre of rectF: for (10, 10, 40, 20) this is (30, 20), so an fcolor of 255
                    // is fully opaque there and fades toward a tcolor of 0 at the rim.
                    brush.CenterPoint = new PointF(rectF.X + rectF.Width / 2, rectF.Y + rectF.Height / 2);
                    e.FillPath(brush, path);
                }
            }
        }

        /// <summary>
        /// 绘制背景图片
        /// </summary>
        /// <param name="bounds">图片布局所依据的区域（位置，大小）</param>
        /// <param name="clientRectangle">控件所具备的位置参数（位置，大小）</param>
        public static void DrawBackgroundImage(Graphics graphics, Image backgroundImage, Color backColor, ImageLayout backgroundImageLayout, System.Drawing.Rectangle bounds, System.Drawing.Rectangle clientRectangle)
        {
            // Forwards with no scroll offset and left-to-right layout.
            DrawBackgroundImage(graphics, backgroundImage, backColor, backgroundImageLayout, bounds, clientRectangle, Point.Empty, RightToLeft.No);
        }

        /// <summary>
        /// 绘制背景图片
        /// </summary>
        /// <param name="bounds">图片布局所依据的区域（位置，大小）</param>
        /// <param name="clientRectangle">控件所具备的位置参数（位置，大小）</param>
        /// <param name="scrollOffset">滚动偏移量</param>
        public static void DrawBackgroundImage(Graphics graphics, Image backgroundImage, Color backColor, ImageLayout backgroundImageLayout, System.Drawing.Rectangle bounds, System.Drawing.Rectangle clientRectangle, System.Drawing.Point scrollOffset)
        {
            // Forwards with left-to-right layout, so the right-alignment step for ImageLayout.None
            // is skipped.
            DrawBackgroundImage(graphics, backgroundImage, backColor, backgroundImageLayout, bounds, clientRectangle, scrollOffset, RightToLeft.No);
        }

        /// <summary>
        /// 绘制背景图片
        /// </summary>
        /// <param name="bounds">图片布局所依据的区域（位置，大小）</param>
        /// <param name="clientRectangle">控件所具备的位置参数（位置，大小）</param>
        /// <param name="scrollOffset">滚动偏移量</param>
        public static void DrawBackgroundImage(Graphics e, Image backgroundImage, Color backColor, ImageLayout backgroundImageLayout, System.Drawing.Rectangle bounds, System.Drawing.Rectangle clientRectangle, System.Drawing.Point scrollOffset, RightToLeft rightToLeft)
        {
            // Only the Graphics argument is tested; the text from GetString133 becomes the
            // exception's ParamName.
            if (e == null) throw new ArgumentNullException(UiStrings.GetString133());

            // Tile ignores bounds entirely. The texture brush repeats the image across the whole
            // client rectangle, and no back colour is painted.
            if (backgroundImageLayout == ImageLayout.Tile)
            {
                using (TextureBrush textureBrush = new TextureBrush(backgroundImage, WrapMode.Tile))
                {
                    // Translating the brush transform moves the tile pattern with the scrolled
                    // content; an offset of (-30, 0) starts the tiles 30 pixels further left.
                    if (scrollOffset != Point.Empty)
                    {
                        System.Drawing.Drawing2D.Matrix matrix = textureBrush.Transform;
                        matrix.Translate(scrollOffset.X, scrollOffset.Y);
                        textureBrush.Transform = matrix;
                    }
                    e.FillRectangle(textureBrush, clientRectangle);
                }
            }
            else
            {
                // Every other layout places the image relative to bounds, not clientRectangle.
                System.Drawing.Rectangle destRect = CalculateBackgroundImageRectangle(bounds, backgroundImage, backgroundImageLayout);
                if (rightToLeft == RightToLeft.Yes && backgroundImageLayout == ImageLayout.None)
                {
                    // Right-aligns an unscaled image in right-to-left mode. With a 200-wide client
                    // and a 50-wide image, X grows by 150.
                    destRect.X += (clientRectangle.Width - destRect.Width);
                }

                using (SolidBrush backBrush = new SolidBrush(backColor))
                {
                    // The back colour is painted before the image so that any area the image
                    // leaves uncovered shows it; swapping the order would paint over the image.
                    e.FillRectangle(backBrush, clientRectangle);
                }

                // A destination that lies wholly inside the client area is drawn whole. Otherwise
                // the image is clipped to the client area, in a different way for each layout.
                if (!clientRectangle.Contains(destRect))
                {
                    if (backgroundImageLayout == ImageLayout.Stretch || backgroundImageLayout == ImageLayout.Zoom)
                    {
                        // The clipped rectangle is the DrawImage target and no source rectangle is
                        // given, so the whole image is scaled into the visible part.
                        destRect.Intersect(clientRectangle);
                        e.DrawImage(backgroundImage, destRect);
                    }
                    else if (backgroundImageLayout == ImageLayout.None)
                    {
                        // For None, destRect is shifted by the client origin before clipping.
                        // Bounds at (0, 0) and a client at (5, 5) put the image's top-left corner
                        // at (5, 5).
                        destRect.Offset(clientRectangle.Location);

                        System.Drawing.Rectangle imageRect = destRect;
                        imageRect.Intersect(clientRectangle);
                        // The source rectangle always starts at the image's top-left pixel and has
                        // the clipped size. Drawing is therefore 1:1 in pixels, and the right and
                        // bottom parts that fall outside are dropped.
                        System.Drawing.Rectangle adjustedRect = new System.Drawing.Rectangle(Point.Empty, imageRect.Size);

                        e.DrawImage(backgroundImage, imageRect, adjustedRect.X, adjustedRect.Y, adjustedRect.Width, adjustedRect.Height, GraphicsUnit.Pixel);
                    }
                    else
                    {
                        System.Drawing.Rectangle imageRect = destRect;
                        imageRect.Intersect(clientRectangle);
                        // The source origin is how far clipping moved the rectangle. A destRect of
                        // (-20, 0, 100, 50) against a client of (0, 0, 60, 50) gives imageRect (0,
                        // 0, 60, 50) and source (20, 0, 60, 50), which skips the image's first 20
                        // columns.
                        System.Drawing.Rectangle adjustedRect = new System.Drawing.Rectangle(new Point(imageRect.X - destRect.X, imageRect.Y - destRect.Y), imageRect.Size);

                        e.DrawImage(backgroundImage, imageRect, adjustedRect.X, adjustedRect.Y, adjustedRect.Width, adjustedRect.Height, GraphicsUnit.Pixel);
                    }
                }
                else
                {
                    System.Drawing.Imaging.ImageAttributes imageAttrib = new System.Drawing.Imaging.ImageAttributes();
                    // With TileFlipXY, pixels sampled past the image edge during scaling mirror
                    // the image instead of blending in transparent pixels, so the border stays
                    // free of a faded fringe.
                    imageAttrib.SetWrapMode(WrapMode.TileFlipXY);
                    e.DrawImage(backgroundImage, destRect, 0, 0, backgroundImage.Width, backgroundImage.Height, GraphicsUnit.Pixel, imageAttrib);
                    imageAttrib.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns where the image goes inside rectangle for the given layout. For a null image the
        /// rectangle comes back unchanged.
        /// </summary>
        internal static System.Drawing.Rectangle CalculateBackgroundImageRectangle(System.Drawing.Rectangle rectangle, Image image, ImageLayout imageLayout)
        {
            System.Drawing.Rectangle result = rectangle;
            if (image != null)
            {
                switch (imageLayout)
                {
                    case ImageLayout.None:
                        // None keeps rectangle's location and uses the image's own size.
                        result.Size = image.Size;
                        return result;
                    case ImageLayout.Tile:
                        // Tile returns rectangle as is; the tile path in DrawBackgroundImage does
                        // not call this method.
                        return result;
                    case ImageLayout.Center:
                        {
                            result.Size = image.Size;
                            Size size = rectangle.Size;
                            if (size.Width > result.Width)
                            {
                                // Centring offsets are measured from 0, not from rectangle.X. A
                                // 200 x 100 rectangle with a 50 x 40 image gives X = 75 and Y =
                                // 30. If the image is wider or taller than the rectangle,
                                // rectangle's X or Y is kept on that axis.
                                result.X = (size.Width - result.Width) / 2;
                            }
                            if (size.Height > result.Height)
                            {
                                result.Y = (size.Height - result.Height) / 2;
                                return result;
                            }
                            return result;
                        }
                    case ImageLayout.Stretch:
                        result.Size = rectangle.Size;
                        return result;
                    case ImageLayout.Zoom:
                        {
                            Size size = image.Size;
                            // num and num2 are the scale factors that would make the image fit the
                            // width and the height. The smaller one is used, so the whole image
                            // fits.
                            float num = (float)rectangle.Width / (float)size.Width;
                            float num2 = (float)rectangle.Height / (float)size.Height;
                            // Height is the limit here. A 200 x 100 rectangle and a 100 x 100
                            // image give num 2 and num2 1, so the result is 100 x 100 at X = 50.
                            // Adding 0.5 before the int cast rounds to the nearest pixel.
                            if (num >= num2)
                            {
                                result.Height = rectangle.Height;
                                result.Width = (int)((float)size.Width * num2 + 0.5);
                                // X is centred only when rectangle.X is not negative, and again
                                // the offset is measured from 0 rather than from rectangle.X.
                                if (rectangle.X >= 0)
                                {
                                    result.X = (rectangle.Width - result.Width) / 2;
                                    return result;
                                }
                                return result;
                            }
                            // Width is the limit here. A 200 x 100 rectangle and a 400 x 100 image
                            // give num 0.5 and num2 1, so the result is 200 x 50 at Y = 25.
                            result.Width = rectangle.Width;
                            result.Height = (int)((float)size.Height * num + 0.5);
                            if (rectangle.Y >= 0)
                            {
                                result.Y = (rectangle.Height - result.Height) / 2;
                                return result;
                            }
                            return result;
                        }
                }
            }
            // Reached for a null image or for a layout value outside the five cases above.
            return result;
        }
    }
}
