namespace GalroNix.Windows.Forms.SplitContainers
{
    /// <summary>
    /// The side a track-bar thumb points to.
    /// </summary>
    public enum ThumbArrowDirection
    {
        None,
        Left,
        Right,
        Up,
        Down
    }
}
