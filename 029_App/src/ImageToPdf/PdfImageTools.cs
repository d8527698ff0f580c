/*
 * Builds PDF pages from System.Drawing images with PdfSharp. AddImagePage creates a page, resolves
 * three settings in order (page size, then image rectangle size, then its position), adds the page
 * to the document, and draws the whole image into that rectangle. The two Draw helpers draw onto
 * an existing page. DrawWatermark overlays diagonal text on every page already in a document.
 */
using System;
using System.Drawing;
using App.Layout;
using GalroNix.WeImageToPDF.Presentation;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace ImageToPdf
{
    public static class PdfImageTools
    {
        public static void AddImagePage(Image image, PdfDocument document, PageLayoutSettings setting)
        {
            // r starts as the full image rectangle at (0,0), so an image or position mode not
            // matched below keeps that size or location.
            PdfPage page = new PdfPage();
            Rectangle imageRect = new Rectangle(0, 0, image.Width, image.Height);
            Rectangle r = imageRect;
            switch (setting.SizeMode)
            {
                case PageSizeMode.Default:
                case PageSizeMode.ImageSize:
                    // Pixel dimensions become page dimensions unchanged, so a 1200x800 image gives
                    // a 1200x800 point page.
                    page.Width = image.Width;
                    page.Height = image.Height;
                    break;

                // Any SizeMode other than these three leaves the PdfPage default size.
                case PageSizeMode.Fixed:
                    page.Size = setting.GetPageSize();
                    break;
            }

            switch (setting.GetImageSizeMode())
            {
                case PDFImageSizeMode.ZoomToFit:
                    // Page dimensions are truncated to int before ZoomFit computes the target
                    // size.
                    r.Size = GalroNix.Drawing.SizeUtils.ZoomFit(imageRect.Size, new Size((int)page.Width.Value, (int)page.Height.Value));
                    break;

                case PDFImageSizeMode.OriginalSize:
                    r.Size = imageRect.Size;
                    break;

                case PDFImageSizeMode.Stretch:
                    r.Width = Convert.ToInt32(page.Width);
                    r.Height = Convert.ToInt32(page.Height);
                    break;

                case PDFImageSizeMode.Custom:
                    r.Size = setting.ImageSize;
                    break;
            }

            switch (setting.GetImagePositionMode())
            {
                case PDFImagePositionMode.Default:
                    r.X = r.Y = 0;
                    break;

                case PDFImagePositionMode.Center:
                    // Centering example: a 600-wide page and a 400-wide image give X = 100. An
                    // image larger than the page gets a negative offset.
                    r.X = Convert.ToInt32((Convert.ToDouble(page.Width) - r.Width) / 2);
                    r.Y = Convert.ToInt32((Convert.ToDouble(page.Height) - r.Height) / 2);
                    break;

                case PDFImagePositionMode.Custom:
                    r.Location = setting.ImageOffset;
                    break;
            }

            // The page is added to the document before any drawing happens on it.
            document.Pages.Add(page);
            using (XGraphics xGraphics = XGraphics.FromPdfPage(page))
            {
                // The source rectangle is the whole image, so the entire bitmap is scaled into r,
                // in points.
                xGraphics.DrawImage(XImageConverter.FromImage(image), XImageConverter.FromRectangle(r), XImageConverter.FromRectangle(imageRect), XGraphicsUnit.Point);
            }
        }

        public static void DrawImageAt(PdfPage page, Image image, int x, int y, int width, int height)
        {
            using (XGraphics xGraphics = XGraphics.FromPdfPage(page))
            {
                xGraphics.DrawImage(XImageConverter.FromImage(image), x, y, width, height);
            }
        }

        public static void DrawImageInRect(PdfPage page, Image image, Rectangle imageRect)
        {
            using (XGraphics xGraphics = XGraphics.FromPdfPage(page))
            {
                xGraphics.DrawImage(XImageConverter.FromImage(image), XImageConverter.FromRectangle(imageRect));
            }
        }

        public static void DrawWatermark(PdfDocument document, string text)
        {
            XFont font = new XFont(System.Drawing.SystemFonts.DefaultFont.FontFamily.Name, 24);

            for (int i = 0; i < document.PageCount; i++)
            {
                PdfPage page = document.Pages[i];
                // Append mode draws on top of the page's existing content.
                XGraphics gfx = XGraphics.FromPdfPage(page, XGraphicsPdfPageOptions.Append);
                XSize size = gfx.MeasureString(text, font);
                gfx.TranslateTransform(Convert.ToDouble(page.Width) / 2, Convert.ToDouble(page.Height) / 2);
                // Rotates about the page center by the diagonal's angle, negated. For a 600x800
                // page, atan(800/600) is about 53.13°, so the text is rotated by -53.13°.
                gfx.RotateTransform(-Math.Atan(Convert.ToDouble(page.Height) / Convert.ToDouble(page.Width)) * 180 / Math.PI);
                gfx.TranslateTransform(-Convert.ToDouble(page.Width) / 2, -Convert.ToDouble(page.Height) / 2);
                // Offsets the measured text size by half in each direction, so the text sits
                // around the page center in the rotated frame.
                XPoint point = new XPoint((Convert.ToDouble(page.Width) - size.Width) / 2, (Convert.ToDouble(page.Height) - size.Height) / 2);
                gfx.DrawString(text, font, XBrushes.Red, point, XStringFormats.Default);
            }
        }
    }
}
