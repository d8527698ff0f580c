/*
 * Four enums list the choices for image position, image size, output grouping and page size; each
 * starts at zero.
 */
namespace GalroNix.WeImageToPDF.Presentation
{
    public enum PDFImagePositionMode
    {
        Default,
        Center,
        Custom
    }

    public enum PDFImageSizeMode
    {
        OriginalSize,
        ZoomToFit,
        Stretch,
        Custom
    }

    public enum PDFOutputMode
    {
        AllToOne,
        OneToOne
    }

    public enum PageSizeMode
    {
        ImageSize,
        Default,
        Fixed
    }
}
