namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// Side of the text on which a check box draws its box.
    /// </summary>
    public enum CheckBoxPosition
    {
        Left,
        Right,
        Top,
        Bottom
    }

    /// <summary>
    /// Look of the box drawn by ExCheckBox.
    /// </summary>
    public enum CheckBoxStyle
    {
        Ribbon
    }
}
