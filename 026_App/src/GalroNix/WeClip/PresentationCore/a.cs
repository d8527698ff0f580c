namespace GalroNix.WeClip.PresentationCore
{
    /// <summary>
    /// Describes the style of drawn shapes
    /// </summary>
    public enum DrawStyle
    {
        None,
        Rectangle,
        Ellipse,
        Arrow,
        Text,
        Line,
    }

    /// <summary>
    /// Dock positions for the drawing toolbar.
    /// </summary>
    public enum DrawToolsDockStyle
    {
        None,
        Top,
        BottomUp,
        Bottom
    }

    /// <summary>
    /// Shares shape names with DrawStyle, but Line is 4 here and 5 there while Text is 5 here and 4
    /// there. Converting between them by number mismatches these two, so convert by name.
    /// </summary>
    internal enum OperateType
    {
        None,
        DrawRectangle,
        DrawEllipse,
        DrawArrow,
        DrawLine,
        DrawText
    }

	/// <summary>
	/// Defines the Corner/Edge of the Rounding
	/// </summary>
    internal enum SizeGrip
    {
        None,
        Top,
        Bottom,
        Left,
        Right,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        /// <summary>
        /// All follows the single edges and corners as a separate last value.
        /// </summary>
        All
    }
}
