/*
 * Scales each pixel's byte at offset 3, its transparency, by a target alpha: the stored value over
 * 255, times alpha. For example, a stored 128 with alpha 200 gives 100.
 */
namespace GalroNix.Drawing.Imaging
{
    public class ImageOpacityProcessor : ImageProcessorPixelSimpleBase<int>
    {
        protected override unsafe void ProcessPixel(byte* dataPointer, int alpha)
        {
            // 直接取其透明度之后除以 255 乘以目标透明度
            (dataPointer + 3)[0] = GetValidColorComponent((int)(alpha * ((dataPointer + 3)[0] / 255.0)));
        }
    }
}
