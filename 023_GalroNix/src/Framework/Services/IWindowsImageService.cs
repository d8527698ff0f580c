using System.Drawing;

namespace GalroNix.Framework.Services
{
    /// <summary>
    /// Provides image.
    /// </summary>
    public interface IWindowsImageService
    {
        /// <summary>
        /// Gets the indicated image by specified key.
        /// </summary>
        /// <param name="key"> Image key. </param>
        /// <returns> Image object, return  <see langword="null"/>  if no any image find. </returns>
        Image Image(string key);

        /// <summary>
        /// Gets the indicated small image by specified key.
        /// </summary>
        /// <param name="key"> Image key. </param>
        /// <returns> Image object, return  <see langword="null"/>  if no any image find. </returns>
        Image SmallImage(string key);
    }
}
