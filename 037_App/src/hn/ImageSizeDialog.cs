namespace hn
{
    /// <summary>
    /// The size dialog of a new image and of Image > Resize.
    /// </summary>
    internal class ImageSizeDialog : al.mo
    {
    }
}
