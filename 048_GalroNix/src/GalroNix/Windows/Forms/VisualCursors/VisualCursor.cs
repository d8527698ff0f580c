using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.VisualCursors
{
    /// <summary>
    /// A drag cursor made from a picture of the dragged item, with a small sign for the current
    /// drop effect.
    /// </summary>
    public class VisualCursor : IDisposable
    {
        private readonly IVisualProvider provider;
        private DragDropEffects dragEffect = DragDropEffects.None;

        public VisualCursor(IVisualProvider provider)
        {
            this.provider = provider;
            this.CursorGenerator = new VisualCursorGenerator(this);
        }

        public VisualCursorGenerator CursorGenerator { get; private set; }

        public DragDropEffects DragEffect
        {
            get { return dragEffect; }
            set
            {
                if (dragEffect == value)
                    return;
                dragEffect = value;
                CursorGenerator.Invalidate();
            }
        }

        internal Bitmap GenerateBitmap()
        {
            Bitmap visual = provider.GenerateBitmap();
            Bitmap result = new Bitmap(visual.Width + 16, visual.Height + 16, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.DrawImage(visual, 16, 16, visual.Width, visual.Height);
                DrawEffectSign(g, dragEffect);
            }
            visual.Dispose();
            return result;
        }

        static void DrawEffectSign(Graphics g, DragDropEffects effect)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Pen pen = new Pen(Color.Black, 1.5f))
            {
                switch (effect)
                {
                    case DragDropEffects.None:
                        g.DrawEllipse(pen, 1, 1, 12, 12);
                        g.DrawLine(pen, 3, 11, 11, 3);
                        break;
                    case DragDropEffects.Copy:
                        g.FillRectangle(Brushes.White, 1, 1, 12, 12);
                        g.DrawRectangle(pen, 1, 1, 12, 12);
                        g.DrawLine(pen, 7, 4, 7, 10);
                        g.DrawLine(pen, 4, 7, 10, 7);
                        break;
                    case DragDropEffects.Link:
                        g.FillRectangle(Brushes.White, 1, 1, 12, 12);
                        g.DrawRectangle(pen, 1, 1, 12, 12);
                        g.DrawLine(pen, 4, 10, 10, 4);
                        g.DrawLine(pen, 6, 4, 10, 4);
                        g.DrawLine(pen, 10, 4, 10, 8);
                        break;
                }
            }
        }

        public void Dispose()
        {
            CursorGenerator.Invalidate();
        }
    }

    /// <summary>
    /// Builds the Windows cursor for a VisualCursor, again only after its effect has changed.
    /// </summary>
    public class VisualCursorGenerator
    {
        private readonly VisualCursor owner;
        private Cursor cursor;

        internal VisualCursorGenerator(VisualCursor owner)
        {
            this.owner = owner;
        }

        public Cursor Cursor
        {
            get
            {
                if (cursor == null)
                {
                    using (Bitmap bitmap = owner.GenerateBitmap())
                    {
                        cursor = new Cursor(bitmap.GetHicon());
                    }
                }
                return cursor;
            }
        }

        internal void Invalidate()
        {
            if (cursor != null)
            {
                cursor.Dispose();
                cursor = null;
            }
        }
    }

    /// <summary>
    /// Builds the picture of a dragged item: its image in a box and its text beside it, each at its
    /// own transparency (0 opaque, 100 invisible).
    /// </summary>
    public static class ImageTextElementFacade
    {
        public static IVisualProvider Create(Bitmap image, string text, int txtwidth, int txtheight, int imageTransparency, int imageBoxTransparency, int imgwidth, int imgheight, int textTransparency, int textBoxTransparency)
        {
            return new ImageTextVisualProvider()
            {
                Image = image,
                Text = text,
                TextSize = new Size(txtwidth, txtheight),
                ImageSize = new Size(imgwidth, imgheight),
                ImageAlpha = ToAlpha(imageTransparency),
                ImageBoxAlpha = ToAlpha(imageBoxTransparency),
                TextAlpha = ToAlpha(textTransparency),
                TextBoxAlpha = ToAlpha(textBoxTransparency)
            };
        }

        static int ToAlpha(int transparency)
        {
            return 255 - Math.Max(0, Math.Min(100, transparency)) * 255 / 100;
        }

        class ImageTextVisualProvider : IVisualProvider
        {
            public Bitmap Image;
            public string Text;
            public Size TextSize;
            public Size ImageSize;
            public int ImageAlpha, ImageBoxAlpha, TextAlpha, TextBoxAlpha;

            public Bitmap GenerateBitmap()
            {
                int imageWidth = Image == null ? 0 : ImageSize.Width;
                Bitmap bitmap = new Bitmap(Math.Max(1, imageWidth + TextSize.Width), Math.Max(1, Math.Max(Image == null ? 0 : ImageSize.Height, TextSize.Height)), PixelFormat.Format32bppArgb);
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    if (Image != null)
                    {
                        using (Brush box = new SolidBrush(Color.FromArgb(ImageBoxAlpha, SystemColors.Window)))
                            g.FillRectangle(box, 0, 0, ImageSize.Width, ImageSize.Height);
                        var matrix = new ColorMatrix() { Matrix33 = ImageAlpha / 255f };
                        using (var attributes = new ImageAttributes())
                        {
                            attributes.SetColorMatrix(matrix);
                            g.DrawImage(Image, new Rectangle(0, 0, ImageSize.Width, ImageSize.Height), 0, 0, Image.Width, Image.Height, GraphicsUnit.Pixel, attributes);
                        }
                    }

                    Rectangle textBounds = new Rectangle(imageWidth, 0, TextSize.Width, TextSize.Height);
                    using (Brush box = new SolidBrush(Color.FromArgb(TextBoxAlpha, SystemColors.Highlight)))
                        g.FillRectangle(box, textBounds);
                    using (Brush brush = new SolidBrush(Color.FromArgb(TextAlpha, SystemColors.HighlightText)))
                    using (StringFormat format = new StringFormat() { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
                        g.DrawString(Text ?? string.Empty, SystemFonts.DefaultFont, brush, textBounds, format);
                }
                return bitmap;
            }
        }
    }
}
