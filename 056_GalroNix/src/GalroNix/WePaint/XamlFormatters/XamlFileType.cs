/*
 * Registers a file type that declares only the loading flag and takes its name and extension from
 * StringTable. It loads a document by having XamlRenderer render the input XAML to PNG bytes in
 * memory, decoding those with System.Drawing and wrapping the image in a Document.
 */
using System;
using System.Drawing;
using System.Windows;

namespace GalroNix.WePaint.XamlFormatters
{
    public class XamlFileType : FileType
    {
        public XamlFileType()
    : base(Localization.StringTable.GetFileTypeName(), FileTypeFlags.SupportsLoading, new string[] { Localization.StringTable.GetFileExtensionString() })
        {
        }

        protected override Document OnLoad(System.IO.Stream input)
        {
            // Every failure ends in null rather than an exception, so callers must check the
            // result: a null renderer stream, a null image, or any exception while parsing or
            // decoding.
            try
            {
                XamlRendering.XamlRenderer converter = new XamlRendering.XamlRenderer();
                System.IO.MemoryStream stream = converter.RenderXamlStreamToPng(input);
                if (stream == null)
                {
                    return null;
                }

                Image im = Image.FromStream(stream);
                if (im == null)
                {
                    return null;
                }

                return Document.FromImage(im);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
