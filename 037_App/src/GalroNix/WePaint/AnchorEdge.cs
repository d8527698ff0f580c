namespace GalroNix.WePaint
{
    /// <summary>
    /// Where an image stays when its canvas grows or shrinks.
    /// </summary>
    public enum AnchorEdge
    {
        TopLeft,
        Top,
        TopRight,
        Left,
        Middle,
        Right,
        BottomLeft,
        Bottom,
        BottomRight
    }
}
