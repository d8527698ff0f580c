namespace GalroNix.Drawing.PathText
{
    /// <summary>
    /// Where the text sits along the path.
    /// </summary>
    public enum PathTextAlignment
    {
        Left,
        Center,
        Right
    }

    /// <summary>
    /// Where the text sits across the path.
    /// </summary>
    public enum PathTextVerticalAlignment
    {
        OverPath,
        CenterPath,
        UnderPath
    }

    /// <summary>
    /// Which way the text runs along the path: Auto turns it so it reads left to right.
    /// </summary>
    public enum TextFlowDirection
    {
        Auto,
        StartToEnd,
        EndToStart
    }
}
