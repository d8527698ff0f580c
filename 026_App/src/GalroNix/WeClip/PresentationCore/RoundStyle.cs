namespace GalroNix.WeClip.PresentationCore
{
    /// <summary>
    /// Defines the Corner Rounding
    /// </summary>
    public enum RoundStyle
    {
        None,
        All,
        Left,
        Right,
        Top,
        Bottom,
        BottomLeft,
        BottomRight
    }
}
