namespace GalroNix.Drawing.Imaging
{
    /// <summary>
    /// Processor for computing "alpha" (opacity) value of image.
    /// </summary>
    public class ImageAlphaProcessor : ImageProcessorPixelSimpleBase<int>
    {
        #region Methods

        /// <inheritdoc />
        protected override unsafe void ProcessPixel(byte* dataPointer, int alpha)
        {
            *(dataPointer + 3) = GetValidColorComponent(*(dataPointer + 3) + alpha);
        }

        #endregion
    }
}
