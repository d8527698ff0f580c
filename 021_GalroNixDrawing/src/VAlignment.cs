namespace GalroNix.Drawing
{
    /// <summary>
    /// Vertical placement of children in a flow layout row.
    /// </summary>
    public enum VAlignment
    {
        Top,
        Middle,
        VACenter
    }
}
