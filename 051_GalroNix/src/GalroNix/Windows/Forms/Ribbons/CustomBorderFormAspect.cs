namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// The custom border a ribbon form keeps for itself.
    /// </summary>
    public class CustomBorderFormAspect
    {
    }
}
