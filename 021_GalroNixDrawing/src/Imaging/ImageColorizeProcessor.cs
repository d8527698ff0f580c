#region Using Directives

using System.Drawing;

#endregion

namespace GalroNix.Drawing.Imaging
{
    /// <summary>
    /// Обработчик окрашивания картинки.
    /// </summary>
    public class ImageColorizeProcessor : ImageProcessorPixelSimpleBase<Color>
    {
        #region Methods: Protected

        /// <summary>
        /// Обрабатывает пиксель.
        /// </summary>
        /// <param name="dataPointer">Указатель на данные.</param>
        /// <param name="args">Параметры.</param>
        protected override unsafe void ProcessPixel(byte* dataPointer, Color args)
        {
            *(dataPointer + 2) = GetValidColorComponent(*(dataPointer + 2) + args.R);
            *(dataPointer + 1) = GetValidColorComponent(*(dataPointer + 1) + args.G);
            *dataPointer = GetValidColorComponent(*dataPointer + args.B);
        }

        #endregion
    }
}
