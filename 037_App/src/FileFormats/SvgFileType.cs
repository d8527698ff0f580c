/*
 * Registers a load-only file type for "svg" files. It parses the stream as SVG, renders it once to
 * a bitmap and wraps that bitmap as a new document, returning null if either step yields null.
 */
using System.Drawing;
using System.IO;
using GalroNix.WePaint;
using GalroNix.WePaint.PresentationCore;
using GalroNix.WePaint.Properties;

namespace FileFormats
{
    class SvgFileType : FileType
    {
        public SvgFileType()
            : base(
                Resources.ScalableVectorGraphics,
                FileTypeFlags.SupportsLoading,
                new string[] { "svg" })
        {
        }

        protected override Document OnLoad(Stream input)
        {
            Svg.SvgDocument svgDocument = Svg.SvgDocument.Open<Svg.SvgDocument>(input);

            if (svgDocument == null)
            {
                return null;
            }

            Bitmap svgBitmap = svgDocument.Draw();

            if (svgBitmap == null)
            {
                return null;
            }

            return Document.FromImage(svgBitmap);
        }
    }
}
