namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// Where a drop lands relative to the item under the cursor.
    /// </summary>
    public enum ViewItemRelativePosition
    {
        Before,
        After,
        Inside
    }
}
