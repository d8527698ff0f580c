namespace GalroNix.Drawing.ColorTables
{
    /// <summary>
    /// Marks a class whose public colour fields and properties form a colour table.
    /// </summary>
    public interface IColorTable
    {
    }
}
