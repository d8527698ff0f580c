namespace GalroNix.Windows.Forms.VisualCursors
{
    /// <summary>
    /// What a SimpleImageTextElement draws.
    /// </summary>
    public enum ImageTextDisplayStyle
    {
        Text,
        Image,
        ImageAndText
    }
}
