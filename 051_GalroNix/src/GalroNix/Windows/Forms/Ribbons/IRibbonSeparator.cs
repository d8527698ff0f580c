namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// Marks the items that separate other items rather than act.
    /// </summary>
    public interface IRibbonSeparator
    {
    }
}
